// Stand-in for Unity's PlayerPrefs: typed int / float / string values in memory and in one text
// file (path from the environment variable PLAYERPREFS_FILE, else playerprefs.txt in the working
// folder). The file is read at first use (and again if PLAYERPREFS_FILE changes), and written on
// Save, on Application.Quit and on Host.SavePrefs. One key a line: "i|f|s <TAB> key <TAB> value",
// with backslash, tab, CR and LF escaped as \\, \t, \r, \n.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        struct Entry
        {
            public char type;
            public int i;
            public float f;
            public string s;

            public string Text => type == 'i' ? i.ToString(CultureInfo.InvariantCulture)
                : type == 'f' ? f.ToString("R", CultureInfo.InvariantCulture) : s;
        }

        static readonly Dictionary<string, Entry> values = new Dictionary<string, Entry>();
        static string loadedFrom;

        internal static string FilePath
        {
            get
            {
                string env = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE");
                return string.IsNullOrEmpty(env) ? "playerprefs.txt" : env;
            }
        }

        static Dictionary<string, Entry> Values
        {
            get
            {
                string path = FilePath;
                // Unity keeps one store per application; here a changed PLAYERPREFS_FILE makes
                // Load clear memory and read the new file, so values set but not yet saved are
                // lost.
                if (loadedFrom != path) Load(path);
                return values;
            }
        }

        static void Load(string path)
        {
            values.Clear();
            loadedFrom = path;
            if (!File.Exists(path)) return;
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                string[] parts = line.Split('\t');
                if (parts.Length != 3 || parts[0].Length != 1) continue;
                string key = Unescape(parts[1]), text = Unescape(parts[2]);
                var e = new Entry { type = parts[0][0] };
                bool ok;
                switch (e.type)
                {
                    case 'i': ok = int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out e.i); break;
                    case 'f': ok = float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out e.f); break;
                    case 's': e.s = text; ok = true; break;
                    default: ok = false; break;
                }
                // A line that is malformed or whose value fails to parse is dropped without a
                // message, and the next Save leaves it out of the file.
                if (!ok) continue;
                values[key] = e;
            }
        }

        public static void Save()
        {
            Dictionary<string, Entry> v = Values;
            var sb = new StringBuilder();
            foreach (KeyValuePair<string, Entry> kv in v.OrderBy(kv => kv.Key, StringComparer.Ordinal))
                sb.Append(kv.Value.type).Append('\t').Append(Escape(kv.Key)).Append('\t').Append(Escape(kv.Value.Text)).Append('\n');
            string dir = Path.GetDirectoryName(Path.GetFullPath(loadedFrom));
            Directory.CreateDirectory(dir);
            File.WriteAllText(loadedFrom, sb.ToString(), new UTF8Encoding(false));
        }

        public static int GetInt(string key) => GetInt(key, 0);
        public static int GetInt(string key, int defaultValue) => Values.TryGetValue(key, out Entry e) && e.type == 'i' ? e.i : defaultValue;
        public static float GetFloat(string key) => GetFloat(key, 0f);
        public static float GetFloat(string key, float defaultValue) => Values.TryGetValue(key, out Entry e) && e.type == 'f' ? e.f : defaultValue;
        public static string GetString(string key) => GetString(key, "");
        public static string GetString(string key, string defaultValue) => Values.TryGetValue(key, out Entry e) && e.type == 's' ? e.s : defaultValue;

        public static void SetInt(string key, int value) => Values[key] = new Entry { type = 'i', i = value };
        public static void SetFloat(string key, float value) => Values[key] = new Entry { type = 'f', f = value };
        public static void SetString(string key, string value) => Values[key] = new Entry { type = 's', s = value ?? "" };

        public static bool HasKey(string key) => Values.ContainsKey(key);
        public static void DeleteKey(string key) => Values.Remove(key);

        /// <summary>Clears memory and deletes the file.</summary>
        public static void DeleteAll()
        {
            Values.Clear();
            if (File.Exists(loadedFrom)) File.Delete(loadedFrom);
        }

        internal static IReadOnlyDictionary<string, string> Snapshot()
        {
            var snapshot = new SortedDictionary<string, string>(StringComparer.Ordinal);
            foreach (KeyValuePair<string, Entry> kv in Values) snapshot[kv.Key] = kv.Value.Text;
            return snapshot;
        }

        static string Escape(string s)
        {
            var sb = new StringBuilder(s.Length);
            foreach (char c in s)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\\\"); break;
                    case '\t': sb.Append("\\t"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }

        static string Unescape(string s)
        {
            if (s.IndexOf('\\') < 0) return s;
            var sb = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c != '\\' || i + 1 >= s.Length) { sb.Append(c); continue; }
                char n = s[++i];
                sb.Append(n == 't' ? '\t' : n == 'n' ? '\n' : n == 'r' ? '\r' : n);
            }
            return sb.ToString();
        }
    }
}
