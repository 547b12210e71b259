using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Dratara.Infrastructure.Utils.Extensions
{
    public static class StringExtension
    {
        private static readonly Regex EmailRegex =
            new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$", RegexOptions.Compiled | RegexOptions.IgnoreCase);

        public static string FormatWith(this string format, params object[] args)
        {
            return string.Format(format, args);
        }

        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// The text between the first start mark and the next end mark after it, or an empty text
        /// when either mark is missing.
        /// </summary>
        public static string GetBetween(this string value, string start, string end)
        {
            var from = value.IndexOf(start, StringComparison.Ordinal);
            if (from < 0)
                return string.Empty;
            from += start.Length;
            var to = value.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? string.Empty : value.Substring(from, to - from);
        }

        /// <summary>
        /// Cuts the text so that its encoded form takes at most <paramref name="maxBytes"/> bytes,
        /// never splitting a character.
        /// </summary>
        public static string CutStringBytes(this string value, int maxBytes, Encoding encoding)
        {
            if (value == null || encoding.GetByteCount(value) <= maxBytes)
                return value;
            var length = value.Length;
            while (length > 0 && encoding.GetByteCount(value.Substring(0, length)) > maxBytes)
                length--;
            if (length > 0 && char.IsHighSurrogate(value[length - 1]))
                length--;
            return value.Substring(0, length);
        }

        public static bool IsNumeric(this string value)
        {
            return !string.IsNullOrEmpty(value) && value.All(char.IsDigit);
        }

        public static bool IsValidIPAddress(this string value)
        {
            IPAddress address;
            return !string.IsNullOrEmpty(value) && value.Count(c => c == '.') == 3 && IPAddress.TryParse(value, out address);
        }

        public static bool IsValidEmail(this string value)
        {
            return !string.IsNullOrEmpty(value) && EmailRegex.IsMatch(value);
        }

        public static string RemoveCharacters(this string value, string[] characters, string replacement)
        {
            if (value == null)
                return null;
            return characters.Aggregate(value, (result, character) => result.Replace(character, replacement));
        }

        /// <summary>
        /// The text without the characters an object's name cannot hold: control characters (line
        /// breaks, tabs and the like).
        /// </summary>
        public static string RemoveIllegalCharacters(this string value)
        {
            return value == null ? null : new string(value.Where(character => !char.IsControl(character)).ToArray());
        }

        public static string RemoveLastCharacter(this string value)
        {
            return string.IsNullOrEmpty(value) ? value : value.Substring(0, value.Length - 1);
        }

        /// <summary>
        /// The domain of an LDAP distinguished name: "CN=x,OU=y,DC=corp,DC=local" gives "corp.local".
        /// </summary>
        public static string GetLdapDomainName(this string distinguishedName)
        {
            if (string.IsNullOrEmpty(distinguishedName))
                return string.Empty;
            return string.Join(".", distinguishedName.Split(',')
                .Select(part => part.Trim())
                .Where(part => part.StartsWith("DC=", StringComparison.OrdinalIgnoreCase))
                .Select(part => part.Substring(3)));
        }

        /// <summary>
        /// The text broken into lines of at most <paramref name="width"/> characters where it can be:
        /// a line ends after a separator (a piece longer than the width stands on a line of its own).
        /// </summary>
        public static string Wrap(this string value, string separator, int width)
        {
            if (string.IsNullOrEmpty(value) || value.Length <= width)
                return value;
            var pieces = value.Split(new[] { separator }, StringSplitOptions.None);
            var lines = new List<string>();
            var line = string.Empty;
            for (var i = 0; i < pieces.Length; i++)
            {
                var piece = i < pieces.Length - 1 ? pieces[i] + separator : pieces[i];
                if (line.Length > 0 && line.Length + piece.Length > width)
                {
                    lines.Add(line.Trim());
                    line = string.Empty;
                }
                line += piece;
            }
            if (line.Trim().Length > 0)
                lines.Add(line.Trim());
            return string.Join(Environment.NewLine, lines);
        }

        /// <summary>
        /// The text with its first character in upper case ("monday" gives "Monday").
        /// </summary>
        public static string FirstCharToUpper(this string value)
        {
            return string.IsNullOrEmpty(value) ? value : char.ToUpper(value[0]) + value.Substring(1);
        }

        public static string PrefixWith<T>(this string value, T prefix)
        {
            return "{0} - {1}".FormatWith(prefix, value);
        }

        /// <summary>
        /// Turns plain text into the control suite's HTML-like markup: markup characters are
        /// escaped and line breaks become &lt;br&gt;.
        /// </summary>
        public static string ConvertToHypertextRepresentation(string text)
        {
            if (text == null)
                return null;
            return WebUtility.HtmlEncode(text).Replace("\r\n", "<br>").Replace("\n", "<br>");
        }
    }
}
