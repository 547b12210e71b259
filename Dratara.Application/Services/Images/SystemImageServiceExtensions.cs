using System.Drawing;
using DevExpress.Utils.Svg;
using Dratara.Application.Commands.ViewCommands;
using Dratara.Application.Services.Images.Rasters.Constants;

namespace Dratara.Application.Services.Images
{
    /// <summary>A system object's image in one of its appearances or layouts (either is the image's version).</summary>
    public static class SystemImageServiceExtensions
    {
        public static Bitmap GetRasterSystemObjectImage(this ISystemImageService images, short objectCode, AppearanceType appearance)
        {
            return images.GetRasterSystemObjectImage(objectCode, (byte)appearance);
        }

        public static Bitmap GetRasterSystemObjectImage(this ISystemImageService images, short objectCode, SystemObjectLayout layout)
        {
            return images.GetRasterSystemObjectImage(objectCode, (byte)layout);
        }

        /// <summary>A system object's picture asked for in a colour; the images hold one colour of each, which is given.</summary>
        public static SvgImage GetSvgSystemObjectImage(this ISystemImageService images, short objectCode, short? commandCode = null, int colorId = 0)
        {
            return images.GetSvgSystemObjectImage(objectCode, commandCode);
        }
    }
}
