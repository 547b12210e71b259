using System.Drawing;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// Background colours of rows by their severity (0 low to 3 critical): pale, so the text stays
    /// readable, and warmer as the severity rises.
    /// </summary>
    public static class SeverityColor
    {
        public static readonly Color LOW = Color.FromArgb(230, 240, 255);

        public static readonly Color MEDIUM = Color.FromArgb(255, 250, 205);

        public static readonly Color HIGH = Color.FromArgb(255, 218, 170);

        public static readonly Color CRITICAL = Color.FromArgb(255, 190, 190);
    }
}
