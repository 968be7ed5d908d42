// Stand-in for UnityEngine.Resources, the asset placeholders (Texture, Texture2D, Sprite,
// AudioClip, TextAsset) and WWW (reads a local file at once).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class TextAsset : Object
    {
        public string text { get; private set; } = "";

        public TextAsset()
        {
        }

        public TextAsset(string text)
        {
            this.text = text;
        }
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        // Without a type: the host's prefab, else a placeholder by this project's asset folders
        // (Sounds/ holds audio clips, InfoPicture/ textures), else null.
        public static Object Load(string path)
        {
            if (path.StartsWith("Sounds/"))
            {
                return Load(path, typeof(AudioClip));
            }
            if (path.StartsWith("InfoPicture/"))
            {
                return Load(path, typeof(Texture2D));
            }
            return Load(path, typeof(GameObject));
        }

        // GameObjects come from Runtime.PrefabProvider (null where it has none); other assets are
        // blank placeholders named by the path's last part. The same path gives the same asset.
        public static Object Load(string path, Type systemTypeInstance)
        {
            string key = systemTypeInstance.FullName + ":" + path;
            Object o;
            if (loaded.TryGetValue(key, out o) && o != null)
            {
                return o;
            }
            if (systemTypeInstance == typeof(GameObject))
            {
                o = Runtime.PrefabProvider != null ? Runtime.PrefabProvider(path) : null;
            }
            else
            {
                o = (Object)Activator.CreateInstance(systemTypeInstance, true);
                o.name = path.Substring(path.LastIndexOf('/') + 1);
            }
            if (o != null)
            {
                loaded[key] = o;
            }
            return o;
        }
    }

    public class WWW
    {
        // A local path or file:// URL; a missing file gives empty bytes.
        public WWW(string url)
        {
            string path = url.StartsWith("file://") ? url.Substring(7) : url;
            bytes = File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
        }

        public byte[] bytes { get; private set; }
    }
}
