using System.Drawing;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// Colours the monitors draw with whatever the skin (counters, marks on the map).
    /// </summary>
    public static class CommonMonitorColor
    {
        public static Color Green
        {
            get { return Color.FromArgb(0, 128, 0); }
        }
    }
}
