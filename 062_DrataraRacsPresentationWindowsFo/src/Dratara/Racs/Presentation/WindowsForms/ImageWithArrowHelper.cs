using System.Drawing;
using DevExpress.Utils;

namespace Dratara.Racs.Presentation.WindowsForms
{
    /// <summary>
    /// The arrow picture of a tooltip footer: as it is, or, given a position, drawn at that offset
    /// on a transparent picture that holds it there.
    /// </summary>
    public static class ImageWithArrowHelper
    {
        public static Image LoadImage(Image arrowImage, ToolTipArrowPositionInfo position)
        {
            if (position == null)
                return arrowImage;

            var image = new Bitmap(position.X + arrowImage.Width, position.Y + arrowImage.Height);
            using (var graphics = Graphics.FromImage(image))
            {
                graphics.DrawImage(arrowImage, position.X, position.Y, arrowImage.Width, arrowImage.Height);
            }
            return image;
        }
    }
}
