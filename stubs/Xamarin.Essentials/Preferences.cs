// Stand-in for Xamarin.Essentials' Preferences: string and bool values kept in a JSON file, so they survive a restart.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Xamarin.Essentials
{
    /// <summary>
    /// The file is $ESSENTIALS_PREFERENCES_DIR/preferences.json when that variable is set (read on
    /// every call), else LocalApplicationData/Xamarin.Essentials/preferences.json.
    /// </summary>
    public static class Preferences
    {
        private static readonly object Gate = new object();

        public static string Get(string key, string defaultValue) => Read(key, defaultValue);

        public static bool Get(string key, bool defaultValue) => Read(key, defaultValue);

        public static void Set(string key, string value) => Write(key, value);

        public static void Set(string key, bool value) => Write(key, value);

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
                values[key] = value;
                var path = FilePath;
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, JsonConvert.SerializeObject(values, Formatting.Indented));
            }
        }

        private static Dictionary<string, object> Load()
        {
            var path = FilePath;
            return File.Exists(path)
                ? JsonConvert.DeserializeObject<Dictionary<string, object>>(File.ReadAllText(path))
                : new Dictionary<string, object>();
        }
    }
}
