using System.Drawing;

namespace Dratara.Infrastructure.Utils.Extensions
{
    public static class ColorExtension
    {
        /// <summary>
        /// The same colour by its ARGB value (a named colour becomes an unnamed one of the same
        /// value).
        /// </summary>
        public static Color Clone(this Color color)
        {
            return Color.FromArgb(color.ToArgb());
        }

        /// <summary>
        /// Whether the colour is dark, by its perceived brightness (under half), so that light text reads on it.
        /// </summary>
        public static bool IsDark(this Color color)
        {
            return color.R * 299 + color.G * 587 + color.B * 114 < 128000;
        }
    }
}
