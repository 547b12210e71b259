using DevExpress.Utils;
using Dratara.Domain.Core;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.RACS.Client.WindowsForms._Tools
{
    /// <summary>
    /// Puts the SVG picture of a system object, of a command on an object, or of a program command
    /// into an editor's image options, from the image service of the views.
    /// </summary>
    public static class VisoSvgImageSetter
    {
        public static void SetSvgImage(ImageOptions imageOptions, RacsSystemObjectCodes objectCode, short commandCode)
        {
            imageOptions.SvgImage = ViewServicesCache.SystemImageService.GetSvgSystemObjectImage(objectCode, commandCode);
        }

        public static void SetSvgImage(ImageOptions imageOptions, RacsSystemObjectCodes objectCode)
        {
            imageOptions.SvgImage = ViewServicesCache.SystemImageService.GetSvgSystemObjectImage(objectCode);
        }

        public static void SetSvgImage(ImageOptions imageOptions, RacsCommands commandCode)
        {
            imageOptions.SvgImage = ViewServicesCache.SystemImageService.GetSvgSystemCommandImage(commandCode);
        }
    }
}
