using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using Dratara.Infrastructure.Licensing;

namespace Dratara.Application.Services.Images
{
    /// <summary>
    /// The images of the system's objects, commands and states, and the program's own artwork.
    /// Object and command codes are given as numbers or as members of the enumerations that name them.
    /// </summary>
    public interface ISystemImageService
    {
        /// <summary>The picture of the image collection under this key.</summary>
        SvgImage this[string key] { get; }

        SvgImageCollection GetSvgImageCollection();

        SvgImage GetSvgSystemImage(string key);

        /// <summary>The 16x16 icon of a system object; a version picks one of its variants.</summary>
        Bitmap GetRasterSystemObjectImage(short systemCode, byte? imageVersion = null);

        Bitmap GetRasterSystemObjectImage(Enum objectCode, byte? imageVersion = null);

        /// <summary>The picture of a system object, or of a command on it.</summary>
        SvgImage GetSvgSystemObjectImage(short objectCode, short? commandCode = null);

        SvgImage GetSvgSystemObjectImage(Enum objectCode, short? commandCode = null);

        /// <summary>The picture of a system object drawn at 16x16.</summary>
        Image GetVectorSystemObjectImage(Enum objectCode);

        SvgImage GetSvgSystemCommandImage(short commandCode);

        SvgImage GetSvgSystemCommandImage(Enum commandCode);

        Bitmap GetSystemCommandImage(short commandCode);

        SvgImage GetSvgSystemStatusImage(SystemStatusImages statusImage);

        SvgImage GetSvgSystemCommonImage(CommonSystemImages commonImage);

        Bitmap GetSpecialImage(SpecialImage specialImage);

        Bitmap GetAppLogo(LicenseInfo licenseInfo, bool isLite = false);

        Icon GetAppIcon(LicenseInfo licenseInfo, bool isLite = false);

        Bitmap GetAppAboutViewBackground(LicenseInfo licenseInfo, bool isLite = false);
    }
}
