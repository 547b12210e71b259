using System.Drawing;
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
    }
}
