// Stand-in for the Unity engine's PlayerPrefs: string and int values kept in PlayerPrefs.txt (JSON) under Application.persistentDataPath.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private static Dictionary<string, object> values;
        private static string loadedFrom;

        public static bool HasKey(string key)
        {
            return Values().ContainsKey(key);
        }

        public static string GetString(string key)
        {
            return GetString(key, "");
        }

        public static string GetString(string key, string defaultValue)
        {
            object value;
            return Values().TryGetValue(key, out value) && value is string text ? text : defaultValue;
        }

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            object value;
            return Values().TryGetValue(key, out value) && value is int number ? number : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            Values()[key] = value;
            Save();
        }

        public static void SetInt(string key, int value)
        {
            Values()[key] = value;
            Save();
        }

        public static void DeleteKey(string key)
        {
            Values().Remove(key);
            Save();
        }

        /// <summary>
        /// Every setter and DeleteKey call this, so each change is written at once, whereas Unity
        /// waits for Save or quit.
        /// </summary>
        public static void Save()
        {
            File.WriteAllText(FilePath(), JsonSerializer.Serialize(Values()));
        }

        // Reads the file the first time, and again whenever persistentDataPath has changed.
        private static Dictionary<string, object> Values()
        {
            string folder = Application.persistentDataPath;
            if (values != null && loadedFrom == folder)
            {
                return values;
            }
            values = new Dictionary<string, object>();
            loadedFrom = folder;
            string path = FilePath();
            if (File.Exists(path))
            {
                Dictionary<string, JsonElement> stored = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(path));
                foreach (KeyValuePair<string, JsonElement> pair in stored)
                {
                    if (pair.Value.ValueKind == JsonValueKind.Number)
                    {
                        values[pair.Key] = pair.Value.GetInt32();
                    }
                    else
                    {
                        values[pair.Key] = pair.Value.GetString();
                    }
                }
            }
            return values;
        }

        private static string FilePath()
        {
            return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");
        }
    }
}
