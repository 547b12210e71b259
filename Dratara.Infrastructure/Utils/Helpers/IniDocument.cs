using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Dratara.Infrastructure.Utils.Helpers
{
    /// <summary>
    /// An INI text: keys (name=value) in the unnamed section at the top, then named sections
    /// under [name] headers. Blank lines, comments (; or #) and lines without '=' are skipped; a
    /// value in double quotes is read without them.
    /// Sections and keys asked for by name are created when missing, with an empty value, and
    /// written out in the order they were first read or created.
    /// </summary>
    public class IniDocument
    {
        private readonly List<IniSection> _sections = new List<IniSection> { new IniSection(string.Empty) };

        public static IniDocument Load(string text)
        {
            var document = new IniDocument();
            var section = document.Section(string.Empty);
            foreach (var rawLine in (text ?? string.Empty).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None))
            {
                var line = rawLine.Trim();
                if (line.Length == 0 || line[0] == ';' || line[0] == '#')
                    continue;
                if (line[0] == '[' && line[line.Length - 1] == ']')
                {
                    section = document.Section(line.Substring(1, line.Length - 2).Trim());
                    continue;
                }
                var separator = line.IndexOf('=');
                if (separator > 0)
                    section.Key(line.Substring(0, separator).Trim()).Value = Unquote(line.Substring(separator + 1));
            }
            return document;
        }

        /// <summary>
        /// A value written in double quotes is read without them.
        /// </summary>
        private static string Unquote(string value)
        {
            return value.Length >= 2 && value[0] == '"' && value[value.Length - 1] == '"'
                ? value.Substring(1, value.Length - 2)
                : value;
        }

        public IniSection Section(string name)
        {
            var section = _sections.FirstOrDefault(candidate => candidate.Name == name);
            if (section == null)
                _sections.Add(section = new IniSection(name));
            return section;
        }

        public override string ToString()
        {
            var text = new StringBuilder();
            foreach (var section in _sections)
            {
                if (section.Name.Length > 0)
                    text.Append('[').Append(section.Name).Append("]\r\n");
                foreach (var key in section.Keys)
                    text.Append(key.Name).Append('=').Append(key.Value).Append("\r\n");
            }
            return text.ToString();
        }

        public class IniSection
        {
            private readonly List<IniKey> _keys = new List<IniKey>();

            internal IniSection(string name)
            {
                Name = name;
            }

            public string Name { get; private set; }

            public IEnumerable<IniKey> Keys
            {
                get { return _keys; }
            }

            public IniKey Key(string name)
            {
                var key = _keys.FirstOrDefault(candidate => candidate.Name == name);
                if (key == null)
                    _keys.Add(key = new IniKey(name));
                return key;
            }

            public class IniKey
            {
                private string _value = string.Empty;

                internal IniKey(string name)
                {
                    Name = name;
                }

                public string Name { get; private set; }

                /// <summary>
                /// The text after '='; null is kept as an empty value.
                /// </summary>
                public string Value
                {
                    get { return _value; }
                    set { _value = value ?? string.Empty; }
                }
            }
        }
    }
}
