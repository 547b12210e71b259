/*
 * Six extension overloads set a bar item's SvgImage from one of several keys. The two RACS
 * overloads pass the item's ImageOptions and the codes to VisoSvgImageSetter. The other four read
 * the picture from ViewServicesCache.SystemImageService at call time, by common object code,
 * standard command, common image or name.
 */
namespace Dratara.Presentation.Components.Helpers;

using DevExpress.XtraBars;
using Dratara.Application.Services.Images;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.RACS.Client.WindowsForms._Tools;

/// <summary>
/// Ribbon and bar items take the icon through ImageOptions, as editor buttons do: the system object's,
/// the command's, a common picture or one named in the image service.
/// </summary>
public static class BarItemImageSetterExtension
{
    /// <summary>
    /// Both codes go to VisoSvgImageSetter together with the item's ImageOptions.
    /// </summary>
    public static void SetSvgImage(this BarItem item, RacsSystemObjectCodes objectCode, short commandCode)
    {
        VisoSvgImageSetter.SetSvgImage(item.ImageOptions, objectCode, commandCode);
    }

    public static void SetSvgImage(this BarItem item, RacsSystemObjectCodes objectCode)
    {
        VisoSvgImageSetter.SetSvgImage(item.ImageOptions, objectCode);
    }

    public static void SetSvgImage(this BarItem item, CommonSystemObjectCodes objectCode)
    {
        item.ImageOptions.SvgImage = ViewServicesCache.SystemImageService.GetSvgSystemObjectImage(objectCode);
    }

    public static void SetSvgImage(this BarItem item, StandardCommands commandCode)
    {
        item.ImageOptions.SvgImage = ViewServicesCache.SystemImageService.GetSvgSystemCommandImage(commandCode);
    }

    public static void SetSvgImage(this BarItem item, CommonSystemImages image)
    {
        item.ImageOptions.SvgImage = ViewServicesCache.SystemImageService.GetSvgSystemCommonImage(image);
    }

    /// <summary>
    /// The name goes to the image service's indexer.
    /// </summary>
    public static void SetSvgImage(this BarItem item, string imageName)
    {
        item.ImageOptions.SvgImage = ViewServicesCache.SystemImageService[imageName];
    }
}
