// Stand-in for the DTM framework (DRAVEVIO.DTM500.Library): the resource server. Strings come from the
// DTM's string table: Data/Strings/*.txt ("KEY=Text" lines, English) and Data/Strings/<language>/*.txt
// (e.g. de/ for LCID 1031) for other cultures; a key without text comes back as the key itself.
// Icons and images: the stand-in has none (null).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace DRAVEVIO.DTM500.Library
{
    public class ResourceServer : IResourceServer
    {
        private static readonly Dictionary<string, Dictionary<string, string>> _tables = new Dictionary<string, Dictionary<string, string>>();
        private static CultureInfo _culture = new CultureInfo("en-US");

        public void SetCulture(int lcid)
        {
            _culture = new CultureInfo(lcid);
        }

        public void SetCulture(string culture)
        {
            _culture = new CultureInfo(culture);
        }

        public string GetString(string resourceName)
        {
            return Lookup(resourceName);
        }

        public string GetStringFromFile(string resourceName, string fileName)
        {
            return Lookup(resourceName);
        }

        public object GetIconFromFile(string resourceId, string fileName)
        {
            return null;
        }

        public object GetImageFromFile(string resourceId, string fileName)
        {
            return null;
        }

        internal static string Lookup(string key)
        {
            if (key == null)
                return null;
            string text;
            if (Table(_culture.TwoLetterISOLanguageName).TryGetValue(key, out text) || Table("").TryGetValue(key, out text))
                return text;
            return key;
        }

        private static Dictionary<string, string> Table(string language)
        {
            string folder = Path.Combine(Dtm.Current != null ? Dtm.Current.DataFolder : Dtm.DefaultDataFolder, "Strings");
            if (language.Length > 0 && language != "en")
                folder = Path.Combine(folder, language);
            lock (_tables)
            {
                Dictionary<string, string> table;
                if (_tables.TryGetValue(folder, out table))
                    return table;
                table = new Dictionary<string, string>(StringComparer.Ordinal);
                if (Directory.Exists(folder))
                    foreach (string file in Directory.GetFiles(folder, "*.txt"))
                        foreach (string line in File.ReadAllLines(file))
                        {
                            int eq = line.IndexOf('=');
                            if (eq > 0 && !line.StartsWith("#", StringComparison.Ordinal) && !table.ContainsKey(line.Substring(0, eq).Trim()))
                                table.Add(line.Substring(0, eq).Trim(), line.Substring(eq + 1).Replace("\\n", "\n"));
                        }
                _tables.Add(folder, table);
                return table;
            }
        }
    }
}
