using System;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Dratara.Application.Services.Images;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;

// In the namespace the views import for it; it stands in this assembly, beside the image service cache it reads
// (Dratara.Presentation.Utils is below this assembly).
namespace Dratara.Presentation.Utils.Extensions
{
    /// <summary>
    /// Puts a picture of the image service of the views into a bar item's or a button's image options: a named
    /// picture, a common one, the picture of a system object (an enumeration named ...ObjectCodes), of a command on
    /// an object, or of a command (any other enumeration).
    /// </summary>
    public static class SvgImageSetterExtension
    {
        public static void SetSvgImage(this BarItem item, string svgImageName)
        {
            item.ImageOptions.SvgImage = ViewServicesCache.SystemImageService.GetSvgSystemImage(svgImageName);
        }

        public static void SetSvgImage(this BarItem item, CommonSystemImages commonImage)
        {
            item.ImageOptions.SvgImage = ViewServicesCache.SystemImageService.GetSvgSystemCommonImage(commonImage);
        }

        public static void SetSvgImage(this BarItem item, Enum command)
        {
            SetSvgImage(item.ImageOptions, command);
        }

        public static void SetSvgImage(this BarItem item, Enum objectCode, short commandCode)
        {
            item.ImageOptions.SvgImage = ViewServicesCache.SystemImageService.GetSvgSystemObjectImage(objectCode, commandCode);
        }

        public static void SetSvgImage(this BarItem item, short objectCode)
        {
            item.ImageOptions.SvgImage = ViewServicesCache.SystemImageService.GetSvgSystemObjectImage(objectCode);
        }

        public static void SetSvgImage(this BarItem item, short objectCode, short commandCode)
        {
            item.ImageOptions.SvgImage = ViewServicesCache.SystemImageService.GetSvgSystemObjectImage(objectCode, commandCode);
        }

        public static void SetSvgImage(this SimpleButton button, string svgImageName)
        {
            button.ImageOptions.SvgImage = ViewServicesCache.SystemImageService.GetSvgSystemImage(svgImageName);
        }

        public static void SetSvgImage(this SimpleButton button, CommonSystemImages commonImage)
        {
            button.ImageOptions.SvgImage = ViewServicesCache.SystemImageService.GetSvgSystemCommonImage(commonImage);
        }

        public static void SetSvgImage(this SimpleButton button, Enum command)
        {
            SetSvgImage(button.ImageOptions, command);
        }

        public static void SetSvgImage(this SimpleButton button, Enum objectCode, short commandCode)
        {
            button.ImageOptions.SvgImage = ViewServicesCache.SystemImageService.GetSvgSystemObjectImage(objectCode, commandCode);
        }

        private static void SetSvgImage(ImageOptions imageOptions, Enum code)
        {
            var images = ViewServicesCache.SystemImageService;
            imageOptions.SvgImage = code.GetType().Name.EndsWith("ObjectCodes", StringComparison.Ordinal)
                ? images.GetSvgSystemObjectImage(code)
                : images.GetSvgSystemCommandImage(code);
        }
    }
}
