// Stand-in for UnityEngine rendering: Material, Renderer kinds, Light, RenderSettings, ParticleSystem,
// Terrain/TerrainData/TreeInstance, Gizmos. They hold their values; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum FogMode
    {
        /// <summary>
        /// Unity's FogMode also has Linear (1) and Exponential (2); this stub has only
        /// ExponentialSquared.
        /// </summary>
        ExponentialSquared = 3
    }

    public class Material : Object
    {
        public Color color = Color.white;
    }

    public class Renderer : Component
    {
        Material m_Instance;

        // The renderer's own material, made on first use as in Unity.
        public Material material
        {
            get
            {
                if (m_Instance == null)
                {
                    m_Instance = new Material { name = "Default-Material (Instance)" };
                }
                return m_Instance;
            }
            set { m_Instance = value; }
        }
    }

    public class SkinnedMeshRenderer : Renderer
    {
    }

    public class Light : Behaviour
    {
        public Color color = Color.white;
        public float intensity = 1f;
        public float shadowStrength = 1f;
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
        /// <summary>
        /// Nothing is simulated here, unlike Unity, which advances the particles by t seconds.
        /// </summary>
        public void Simulate(float t, bool withChildren, bool restart) { }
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
    }

    public class TerrainData : Object
    {
        public Vector3 size = new Vector3(1000f, 600f, 1000f);
        public TreePrototype[] treePrototypes = new TreePrototype[0];
        public TreeInstance[] treeInstances = new TreeInstance[0];
        public int alphamapWidth = 512;
        public int alphamapHeight = 512;
        public int alphamapLayers = 1;

        // Zeros: the terrain's paint is not kept.
        public float[,,] GetAlphamaps(int x, int y, int width, int height) { return new float[height, width, alphamapLayers]; }
    }

    public class Terrain : Behaviour
    {
        static readonly List<Terrain> all = new List<Terrain>();

        public Terrain() { all.Add(this); }

        public TerrainData terrainData;

        // The first live, enabled and active one.
        public static Terrain activeTerrain
        {
            get
            {
                all.RemoveAll(t => t == null);
                return all.Find(t => t.enabled && t.gameObject != null && t.gameObject.activeInHierarchy);
            }
        }
    }

    public static class Gizmos
    {
        public static Color color { get; set; } = Color.white;

        /// <summary>
        /// Draws nothing in this stub.
        /// </summary>
        public static void DrawCube(Vector3 center, Vector3 size) { }
    }
}
