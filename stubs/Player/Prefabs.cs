// The prefabs the scripts load by path or hold in fields, made by the host as the project's
// prefab files would hold them.
using System.Collections.Generic;
using UnityEngine;

namespace Player
{
    static class Prefabs
    {
        static readonly Dictionary<string, GameObject> byPath = new Dictionary<string, GameObject>();

        // A prefab asset: never updated itself; Instantiate makes live copies.
        public static GameObject Template(string name)
        {
            GameObject go = new GameObject(name);
            Runtime.MakePrefab(go);
            return go;
        }

        // A prefab the scripts load by its Resources path.
        public static GameObject Register(string path, GameObject prefab)
        {
            byPath[path] = prefab;
            return prefab;
        }

        // Resources.Load of a GameObject: null where the project has no such prefab.
        public static GameObject Load(string path)
        {
            GameObject go;
            byPath.TryGetValue(path, out go);
            return go;
        }
    }
}
