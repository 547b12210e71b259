/*
 * Holds a four-part version and parses it from text: Parse cuts each dot-separated part to its
 * first run of digits, turns empty parts into 0 and pads the result to four numbers.
 */
using System;
using System.Linq;

namespace Dratara.Infrastructure.Utils.Helpers
{
    /// <summary>
    /// A firmware or program version "major.minor[.build[.revision]]"; parts that are missing are 0.
    /// Text around the numbers (such as "v1.2" or "1.2b") is ignored.
    /// </summary>
    public class Version
    {
        public Version(int major, int minor, int build = 0, int revision = 0)
        {
            Major = major;
            Minor = minor;
            Build = build;
            Revision = revision;
        }

        public int Major { get; private set; }

        public int Minor { get; private set; }

        public int Build { get; private set; }

        public int Revision { get; private set; }

        public static Version Parse(string text)
        {
            if (string.IsNullOrEmpty(text))
                throw new FormatException("Empty version.");
            // Each part keeps only its first digit run: "v1.2b" gives "1" and "2".
            var parts = text.Trim().Split('.')
                .Select(part => new string(part.SkipWhile(c => !char.IsDigit(c)).TakeWhile(char.IsDigit).ToArray()))
                .ToArray();
            // Up to four parts; the first needs digits, so "1..3" reads as 1.0.3.0.
            if (parts.Length == 0 || parts.Length > 4 || parts[0].Length == 0)
                throw new FormatException("Not a version: " + text);
            // Four zeros appended, then four taken: "1.2" gives 1, 2, 0, 0.
            var numbers = parts.Select(part => part.Length == 0 ? 0 : int.Parse(part)).Concat(new int[4]).Take(4).ToArray();
            return new Version(numbers[0], numbers[1], numbers[2], numbers[3]);
        }
    }
}
