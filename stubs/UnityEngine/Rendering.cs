// Stand-in for UnityEngine rendering: Material, Renderer kinds, Light, RenderSettings, ParticleSystem,
// Terrain/TerrainData/TreeInstance, Gizmos. They hold their values; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum FogMode
    {
        Linear = 1,
        Exponential = 2,
        ExponentialSquared = 3
    }

    public class Material : Object
    {
        public Color color = Color.white;
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material sharedMaterial;
        Material m_Instance;

        // The renderer's own copy of its material, made on first use as in Unity.
        public Material material
        {
            get
            {
                if (m_Instance == null)
                {
                    m_Instance = new Material { name = (sharedMaterial != null ? sharedMaterial.name : "Default-Material") + " (Instance)" };
                    if (sharedMaterial != null) m_Instance.color = sharedMaterial.color;
                    sharedMaterial = m_Instance;
                }
                return m_Instance;
            }
            set { m_Instance = value; sharedMaterial = value; }
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
    }

    public class Light : Behaviour
    {
        public Color color = Color.white;
        public float intensity = 1f;
        public float shadowStrength = 1f;
        public float range = 10f;
    }

    public static class RenderSettings
    {
        public static bool fog { get; set; }
        public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
        public static Color fogColor { get; set; } = new Color(0.5f, 0.5f, 0.5f, 1f);
        public static float fogDensity { get; set; } = 0.01f;
        public static Color ambientLight { get; set; } = new Color(0.2f, 0.2f, 0.2f, 1f);
        public static float ambientIntensity { get; set; } = 1f;
        public static Material skybox { get; set; }
    }

    public class ParticleSystem : Component
    {
        // Simulated time since the last restart.
        public float time { get; set; }

        public void Simulate(float t, bool withChildren, bool restart)
        {
            time = restart ? t : time + t;
        }
    }

    public struct TreeInstance
    {
        public Vector3 position;
        public float widthScale;
        public float heightScale;
        public float rotation;
        public Color32 color;
        public Color32 lightmapColor;
        public int prototypeIndex;
    }

    public class TreePrototype
    {
        public GameObject prefab;
    }

    public class TerrainData : Object
    {
        public Vector3 size = new Vector3(1000f, 600f, 1000f);
        public TreePrototype[] treePrototypes = new TreePrototype[0];
        public TreeInstance[] treeInstances = new TreeInstance[0];
        public int alphamapWidth = 512;
        public int alphamapHeight = 512;
        public int alphamapLayers = 1;
        // [y, x, layer]; all zeros until the host sets it with SetAlphamaps.
        float[,,] alphamaps;

        public float[,,] GetAlphamaps(int x, int y, int width, int height)
        {
            float[,,] r = new float[height, width, alphamapLayers];
            if (alphamaps == null) return r;
            for (int j = 0; j < height; j++)
                for (int i = 0; i < width; i++)
                    for (int l = 0; l < alphamapLayers; l++)
                    {
                        int yy = y + j, xx = x + i;
                        if (yy >= 0 && xx >= 0 && yy < alphamaps.GetLength(0) && xx < alphamaps.GetLength(1) && l < alphamaps.GetLength(2))
                            r[j, i, l] = alphamaps[yy, xx, l];
                    }
            return r;
        }

        public void SetAlphamaps(int x, int y, float[,,] map)
        {
            if (alphamaps == null || alphamaps.GetLength(2) != map.GetLength(2))
            {
                alphamapLayers = map.GetLength(2);
                alphamaps = new float[alphamapHeight, alphamapWidth, alphamapLayers];
            }
            for (int j = 0; j < map.GetLength(0); j++)
                for (int i = 0; i < map.GetLength(1); i++)
                    for (int l = 0; l < alphamapLayers; l++)
                        if (y + j < alphamapHeight && x + i < alphamapWidth)
                            alphamaps[y + j, x + i, l] = map[j, i, l];
        }
    }

    public class Terrain : Behaviour
    {
        static readonly List<Terrain> all = new List<Terrain>();
        static Terrain hostActive;

        public Terrain() { all.Add(this); }

        public TerrainData terrainData;

        // The terrain the host set, else the first live, enabled and active one.
        public static Terrain activeTerrain
        {
            get
            {
                if (hostActive != null) return hostActive;
                all.RemoveAll(t => t == null);
                return all.Find(t => t.enabled && t.gameObject != null && t.gameObject.activeInHierarchy);
            }
            set { hostActive = value; }
        }
    }

    public static class Gizmos
    {
        public static Color color { get; set; } = Color.white;

        public static void DrawCube(Vector3 center, Vector3 size) { }
    }
}
