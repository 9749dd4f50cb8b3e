// Stand-in for Unity's PlayerPrefs: ints and strings kept in a JSON file at PlayerPrefs.path,
// loaded on first use and written on every Set.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        public static string path = "playerprefs.json";
        static Dictionary<string, object> values;
        static string loadedFrom;

        static Dictionary<string, object> Values
        {
            get
            {
                // Changing path makes the next access drop the cached values and load the new
                // file; Unity's PlayerPrefs has no such path and keeps a single store.
                if (values != null && loadedFrom == path) return values;
                values = new Dictionary<string, object>();
                loadedFrom = path;
                if (File.Exists(path))
                {
                    using JsonDocument doc = JsonDocument.Parse(File.ReadAllText(path));
                    foreach (JsonProperty p in doc.RootElement.EnumerateObject())
                    {
                        if (p.Value.ValueKind == JsonValueKind.Number) values[p.Name] = p.Value.GetInt32();
                        else if (p.Value.ValueKind == JsonValueKind.String) values[p.Name] = p.Value.GetString();
                    }
                }
                return values;
            }
        }

        static void Write(string key, object value)
        {
            Values[key] = value;
            File.WriteAllText(path, JsonSerializer.Serialize(values, new JsonSerializerOptions { WriteIndented = true }));
        }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return Values.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
        }

        public static void SetInt(string key, int value) { Write(key, value); }

        public static string GetString(string key, string defaultValue = "")
        {
            return Values.TryGetValue(key, out object v) && v is string s ? s : defaultValue;
        }

        public static void SetString(string key, string value) { Write(key, value); }
    }
}
