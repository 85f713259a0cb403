using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using Newtonsoft.Json;

namespace PELDEBEX.Client.Language
{
    /// <summary>
    /// The program's texts, loaded once from a file under the program's folder and read by key.
    /// </summary>
    public static class LanguageService
    {
        private static Dictionary<string, string> texts = new Dictionary<string, string>();

        /// <summary>
        /// Loads the flat JSON object of key/text pairs at the program's folder + folder + file.
        /// </summary>
        public static void Initialize(string folder, string file)
        {
            texts = JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + folder + file));
        }

        /// <summary>
        /// Loads the key/text pairs of a .resources file, found the same way as Initialize.
        /// </summary>
        public static void init(string file, string folder)
        {
            using (var reader = new ResourceReader(AppDomain.CurrentDomain.BaseDirectory + folder + file))
            {
                texts = reader.Cast<DictionaryEntry>().ToDictionary(entry => (string)entry.Key, entry => Convert.ToString(entry.Value));
            }
        }

        /// <summary>
        /// The text of a key; a key the file lacks comes back as itself.
        /// </summary>
        public static string GetString(string key)
        {
            return texts.TryGetValue(key, out string text) ? text : key;
        }

        public static string GetString(string key, params object[] args)
        {
            return String.Format(GetString(key), args);
        }
    }
}
