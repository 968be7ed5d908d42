// Stand-in for UnityEngine.PlayerPrefs: kept in <persistentDataPath>/PlayerPrefs.txt (one
// "key<TAB>i|f<TAB>value" a line), written on every change.
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values;
        static string loadedFrom;

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

        static Dictionary<string, object> Values()
        {
            // Each Application.persistentDataPath gets its own store, read from a text file there,
            // unlike Unity, which keeps these values in the platform's own store.
            if (values == null || loadedFrom != FilePath)
            {
                loadedFrom = FilePath;
                values = new Dictionary<string, object>();
                if (File.Exists(loadedFrom))
                {
                    foreach (string line in File.ReadAllLines(loadedFrom))
                    {
                        string[] p = line.Split('\t');
                        if (p.Length == 3)
                        {
                            values[p[0]] = p[1] == "i" ? (object)int.Parse(p[2], CultureInfo.InvariantCulture) : float.Parse(p[2], CultureInfo.InvariantCulture);
                        }
                    }
                }
            }
            return values;
        }

        public static void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, object> kv in Values())
            {
                string v = kv.Value is int ? ((int)kv.Value).ToString(CultureInfo.InvariantCulture) : ((float)kv.Value).ToString("R", CultureInfo.InvariantCulture);
                lines.Add(kv.Key + "\t" + (kv.Value is int ? "i" : "f") + "\t" + v);
            }
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllLines(FilePath, lines);
        }

        public static int GetInt(string key) { return GetInt(key, 0); }

        public static int GetInt(string key, int defaultValue)
        {
            object v;
            return Values().TryGetValue(key, out v) && v is int ? (int)v : defaultValue;
        }

        public static float GetFloat(string key, float defaultValue)
        {
            object v;
            return Values().TryGetValue(key, out v) && v is float ? (float)v : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Values()[key] = value;
            // Unity writes changes on Save or at quit; here each set reaches the file at once.
            Save();
        }

        public static void SetFloat(string key, float value)
        {
            Values()[key] = value;
            Save();
        }

        public static void DeleteAll()
        {
            Values().Clear();
            Save();
        }
    }
}
