// Stand-in for Xamarin.Essentials' Preferences: string, bool and int values kept in a JSON file, so they survive a restart.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Xamarin.Essentials
{
    /// <summary>
    /// The file is $ESSENTIALS_PREFERENCES_DIR/preferences.json when that variable is set (read on
    /// every call), else LocalApplicationData/Xamarin.Essentials/preferences.json.
    /// </summary>
    public static class Preferences
    {
        private static readonly object Gate = new object();
        private static readonly Regex Entry = new Regex(@"""((?:\\.|[^""\\])*)""\s*:\s*(""(?:\\.|[^""\\])*""|true|false|-?\d+)");

        public static string Get(string key, string defaultValue) => Read(key, defaultValue);

        public static bool Get(string key, bool defaultValue) => Read(key, defaultValue);

        public static int Get(string key, int defaultValue) => Read(key, defaultValue);

        public static void Set(string key, string value) => Write(key, value);

        public static void Set(string key, bool value) => Write(key, value);

        public static void Set(string key, int value) => Write(key, value);

        public static bool ContainsKey(string key)
        {
            lock (Gate)
            {
                return Load().ContainsKey(key);
            }
        }

        public static void Remove(string key)
        {
            lock (Gate)
            {
                var values = Load();
                if (values.Remove(key))
                {
                    Save(values);
                }
            }
        }

        public static void Clear()
        {
            lock (Gate)
            {
                Save(new Dictionary<string, object>());
            }
        }

        private static T Read<T>(string key, T defaultValue)
        {
            lock (Gate)
            {
                return Load().TryGetValue(key, out var value) && value is T typed ? typed : defaultValue;
            }
        }

        private static void Write(string key, object value)
        {
            lock (Gate)
            {
                var values = Load();
                if (value == null)
                {
                    values.Remove(key);
                }
                else
                {
                    values[key] = value;
                }
                Save(values);
            }
        }

        private static string FilePath
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable("ESSENTIALS_PREFERENCES_DIR");
                if (string.IsNullOrEmpty(dir))
                {
                    dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Xamarin.Essentials");
                }
                return Path.Combine(dir, "preferences.json");
            }
        }

        private static void Save(Dictionary<string, object> values)
        {
            var json = new StringBuilder("{");
            foreach (var pair in values)
            {
                json.Append(json.Length > 1 ? ",\n  " : "\n  ").Append(Quote(pair.Key)).Append(": ");
                json.Append(pair.Value is string s ? Quote(s) : pair.Value is bool b ? (b ? "true" : "false") : ((int)pair.Value).ToString(CultureInfo.InvariantCulture));
            }
            json.Append("\n}\n");
            var path = FilePath;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, json.ToString());
        }

        private static string Quote(string text)
        {
            var sb = new StringBuilder("\"");
            foreach (var c in text)
            {
                if (c == '"' || c == '\\')
                {
                    sb.Append('\\').Append(c);
                }
                else if (c < ' ')
                {
                    sb.Append("\\u").Append(((int)c).ToString("x4"));
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.Append('"').ToString();
        }

        /// <summary>Reads the flat JSON object written by Save; a missing file is empty.</summary>
        private static Dictionary<string, object> Load()
        {
            var values = new Dictionary<string, object>();
            var path = FilePath;
            if (File.Exists(path))
            {
                foreach (Match m in Entry.Matches(File.ReadAllText(path)))
                {
                    var value = m.Groups[2].Value;
                    values[Regex.Unescape(m.Groups[1].Value)] = value.StartsWith("\"")
                        ? Regex.Unescape(value.Substring(1, value.Length - 2))
                        : value == "true" ? true : value == "false" ? false : (object)int.Parse(value, CultureInfo.InvariantCulture);
                }
            }
            return values;
        }
    }
}
