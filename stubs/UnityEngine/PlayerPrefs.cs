// Stand-in of the engine's PlayerPrefs, kept in a file under Application.persistentDataPath.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private static Dictionary<string, string> values;

        private static string FilePath
        {
            get { return Path.Combine(Application.persistentDataPath, "playerprefs.txt"); }
        }

        private static Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, string>();
                    if (File.Exists(FilePath))
                    {
                        foreach (string line in File.ReadAllLines(FilePath))
                        {
                            int tab = line.IndexOf('\t');
                            if (tab > 0)
                            {
                                values[line.Substring(0, tab)] = line.Substring(tab + 1).Replace("\\n", "\n");
                            }
                        }
                    }
                }
                return values;
            }
        }

        public static void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> pair in Values)
            {
                lines.Add(pair.Key + "\t" + pair.Value.Replace("\n", "\\n"));
            }
            File.WriteAllLines(FilePath, lines);
        }

        private static void Put(string key, string value)
        {
            Values[key] = value;
            // Every change is written to the file at once; Unity keeps changes in memory until
            // Save or quit.
            Save();
        }

        public static void DeleteKey(string key)
        {
            Values.Remove(key);
            Save();
        }

        public static void SetInt(string key, int value)
        {
            Put(key, value.ToString());
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            string s;
            int v;
            return Values.TryGetValue(key, out s) && int.TryParse(s, out v) ? v : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            Put(key, value ?? "");
        }

        public static string GetString(string key, string defaultValue = "")
        {
            string s;
            return Values.TryGetValue(key, out s) ? s : defaultValue;
        }
    }
}
