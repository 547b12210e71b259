using System.Drawing;
using System.Drawing.Drawing2D;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// Drawing helpers of the views: a rounded rectangle (the time ranges of the day schedule control).
    /// </summary>
    public static class GraphicsHelper
    {
        /// <summary>The rectangle in the colour, its corners rounded by the radius (at most half its height or width).</summary>
        public static void DrawRoundedRectagle(Rectangle bounds, Graphics graphics, Color color, int radius)
        {
            var diameter = System.Math.Min(2 * radius, System.Math.Min(bounds.Width, bounds.Height));
            if (diameter <= 0)
            {
                return;
            }
            using (var path = new GraphicsPath())
            using (var brush = new SolidBrush(color))
            {
                path.AddArc(bounds.Left, bounds.Top, diameter, diameter, 180, 90);
                path.AddArc(bounds.Right - diameter, bounds.Top, diameter, diameter, 270, 90);
                path.AddArc(bounds.Right - diameter, bounds.Bottom - diameter, diameter, diameter, 0, 90);
                path.AddArc(bounds.Left, bounds.Bottom - diameter, diameter, diameter, 90, 90);
                path.CloseFigure();
                graphics.FillPath(brush, path);
            }
        }
    }
}
