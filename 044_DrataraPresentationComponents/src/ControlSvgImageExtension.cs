using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;

namespace Dratara.Presentation.Components
{
    public static class ControlSvgImageExtension
    {
        /// <summary>
        /// Shows a picture of the image service as the control's background, drawn at the
        /// picture's own size (the look and feel is the skin the picture follows).
        /// </summary>
        public static void SetSvgImage(this Control control, string svgImageName, UserLookAndFeel lookAndFeel)
        {
            control.BackgroundImage = ViewServicesCache.SystemImageService?.GetSvgSystemImage(svgImageName)?.ToBitmap(Size.Empty);
        }
    }
}
