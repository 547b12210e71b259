using System;
using System.Drawing;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// Colours of the views: as the "R, G, B" text that HTML-drawn captions take, lightened, and the
    /// colour of critical entries.
    /// </summary>
    public static class ColorHelper
    {
        public static Color CriticalColor
        {
            get { return Color.Red; }
        }

        public static string ToHtml(this Color color)
        {
            return color.R + ", " + color.G + ", " + color.B;
        }

        /// <summary>The colour moved towards white by the share (0 keeps it, 1 makes it white).</summary>
        public static Color LightWithApproximation(Color color, double share)
        {
            Func<byte, int> lighten = c => (int)Math.Round(c + (255 - c) * Math.Max(0, Math.Min(1, share)));
            return Color.FromArgb(color.A, lighten(color.R), lighten(color.G), lighten(color.B));
        }
    }
}
