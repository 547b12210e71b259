using System.Drawing;
using Dratara.Application.Commands.ViewCommands;

namespace Dratara.Application.Services.Images
{
    /// <summary>A system object's image in one of its appearances (the appearance is the image's version).</summary>
    public static class SystemImageServiceExtensions
    {
        public static Bitmap GetRasterSystemObjectImage(this ISystemImageService images, short objectCode, AppearanceType appearance)
        {
            return images.GetRasterSystemObjectImage(objectCode, (byte)appearance);
        }
    }
}
