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
    }
}
