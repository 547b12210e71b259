/*
 * Parses INI-style text into an in-memory tree of named sections, each holding named keys with
 * string values. Load walks the text line by line and keeps the most recent section header as its
 * current state. Every other non-empty line goes through ParseKey and ParseValue into
 * Section(...).Key(...), which find or create entries, so repeated names merge.
 */
using System.Collections.Generic;
using System.Linq;

namespace SeldeVia.Helpers
{
    public class IniDocument
    {
        public string Name { get; set; }

        /// <summary>
        /// Key/value lines that appear before any header land in a section whose name is the empty
        /// string.
        /// </summary>
        public static IniDocument Load(string DocumentContent)
        {
            IniDocument doc = new IniDocument();
            string section = string.Empty;

            // Splitting on both '\n' and '\r' turns each "\r\n" into an extra empty entry, which
            // the check below skips.
            var lines = DocumentContent.Split(new[] { '\n', '\r' });
            foreach (var line in lines)
            {
                if (string.IsNullOrEmpty(line))
                {
                    continue;
                }

                // Section...
                if (IsSection(line))
                {
                    section = ParseSection(line);
                }
                else
                {
                    string key = ParseKey(line);
                    string value = ParseValue(line);

                    // A repeated key in the same section overwrites the earlier value, because Key
                    // returns the existing entry.
                    doc.Section(section).Key(key).Value = value;
                }
            }

            return doc;
        }


        private static bool IsSection(string line)
        {
            return line.StartsWith("[") && line.EndsWith("]");
        }

        private static string ParseSection(string line)
        {
            // Only the text inside the brackets is trimmed: "[ Main ]" yields "Main".
            return line.Substring(1, line.Length - 2).Trim();
        }

        private static string ParseKey(string line)
        {
            if (string.IsNullOrEmpty(line))
                return string.Empty;
            
            var keyValuePair = line.Split(new[] { "=" }, System.StringSplitOptions.None);
            // A line with no "=" becomes a key named after the whole line, and ParseValue then
            // gives it an empty value.
            return keyValuePair.Length == 0 ? string.Empty : keyValuePair[0];
        }

        private static string ParseValue(string line)
        {
            if (string.IsNullOrEmpty(line))
                return string.Empty;
            
            var keyValuePair = line.Split(new[] { "=" }, System.StringSplitOptions.None);
            if (keyValuePair.Length <= 1)
                return string.Empty;

            // Neither key nor value is trimmed, so "k = v" stores key "k " and value " v".
            var value = keyValuePair[1];
            
            return value;
        }
        [System.Serializable]
        public class IniSection
        {
            public string Name { get; set; }

            [System.Serializable]
            public class IniKey
            {
                public string Name { get; set; }
                public string Value { get; set; }

                public IniKey(string name)
                {
                    Name = name;
                }

                public override string ToString()
                {
                    return Name + "=" + Value;
                }
            }

            public IList<IniKey> Keys { get; set; } = new List<IniKey>();

            /// <summary>
            /// Lookup is by exact, case-sensitive name. A missing key is created with an empty
            /// value and appended, so the entry returned is always one held in Keys.
            /// </summary>
            public IniKey Key(string name)
            {
                if (Keys.Any(k => k.Name == name))
                    return Keys.First(k => k.Name == name);
                
                var key = new IniKey(name) { Value = string.Empty };
                Keys.Add(key);

                return Keys.First(k => k.Name == name);
            }

            public IniSection(string name)
            {
                Name = name;
            }
        }

        public IEnumerable<IniSection> Sections => sections;

        /// <summary>
        /// Follows the same find-or-create rule as IniSection.Key: names compare exactly, and new
        /// sections are appended in the order they are first seen.
        /// </summary>
        public IniSection Section(string name)
        {
            if (sections.All(s => s.Name != name))
                sections.Add(new IniSection(name));

            return sections.First(s => s.Name == name);
        }

        protected IList<IniSection> sections = new List<IniSection>();
    }
}
