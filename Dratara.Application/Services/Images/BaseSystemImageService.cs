/*
 * Serves the framework's SVG pictures by string key and also draws them as 16x16 bitmaps. The
 * collection is built once, on the first read of SvgImageCollection, by BuildSvgImageCollection; a
 * product overrides that method to add its own keys after the base ones. In the base, lookups by
 * object or command code return the "unknown" picture. Status, common and special images go
 * through KeyOf, so an enum member finds the picture whose key is its name in lower case with
 * underscores. The Enum overloads turn the member into its short value and call the virtual short
 * overloads, so overriding a short version covers both.
 */
using System;
using System.Drawing;
using System.Text;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using Dratara.Application.Services.Images.Properties;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Infrastructure.Licensing;

namespace Dratara.Application.Services.Images
{
    /// <summary>
    /// The image service of the framework: a collection of pictures by key, which a product fills
    /// with its own (BuildSvgImageCollection), and the lookups of objects, commands and states that
    /// a product overrides for the codes it knows. What no one knows shows the "unknown" picture.
    /// A status, common or special image is the picture whose key is its name in lower case with
    /// underscores (AddedExternally: "added_externally").
    /// </summary>
    public abstract class BaseSystemImageService : ISystemImageService
    {
        /// <summary>
        /// Every raster method here draws its SVG at this size, so an overridden SVG lookup still
        /// gives a 16x16 bitmap.
        /// </summary>
        private static readonly Size RasterSize = new Size(16, 16);
        /// <summary>
        /// Stays null until the first read of SvgImageCollection; nothing else assigns it.
        /// </summary>
        private SvgImageCollection _svgImageCollection;

        /// <summary>
        /// lookAndFeelService may be null; the skin properties below then answer false for both
        /// black and dark.
        /// </summary>
        protected BaseSystemImageService(ILookAndFeelService lookAndFeelService)
        {
            LookAndFeelService = lookAndFeelService;
        }

        protected ILookAndFeelService LookAndFeelService { get; }

        protected bool IsCurrentBlackSkin
        {
            get { return LookAndFeelService != null && LookAndFeelService.IsCurrentBlackSkin; }
        }

        protected bool IsCurrentDarkSkin
        {
            get { return LookAndFeelService != null && LookAndFeelService.IsCurrentDarkSkin; }
        }

        /// <summary>The pictures by key, built on first use.</summary>
        protected SvgImageCollection SvgImageCollection
        {
            get
            {
                if (_svgImageCollection == null)
                {
                    // The field has to be set before BuildSvgImageCollection runs, because the
                    // build adds through this same property. If it were not, each nested read
                    // would find null and start another build without end.
                    _svgImageCollection = new SvgImageCollection();
                    BuildSvgImageCollection();
                }
                return _svgImageCollection;
            }
        }

        /// <summary>Adds the common pictures; a product adds its own after them.</summary>
        protected virtual void BuildSvgImageCollection()
        {
            // An override that skips this base call leaves out "unknown", which the indexer uses
            // as its fallback.
            SvgImageCollection.Add("check_on", CommonSvgImages.check_on);
            SvgImageCollection.Add("date_and_time", CommonSvgImages.date_and_time);
            SvgImageCollection.Add("default_values", CommonSvgImages.default_values);
            SvgImageCollection.Add("execute", CommonSvgImages.execute);
            SvgImageCollection.Add("eye", CommonSvgImages.eye);
            SvgImageCollection.Add("find", CommonSvgImages.find);
            SvgImageCollection.Add("locate", CommonSvgImages.locate);
            SvgImageCollection.Add("synchronize", CommonSvgImages.synchronize);
            SvgImageCollection.Add("unknown", CommonSvgImages.unknown);
        }

        public SvgImage this[string key]
        {
            // When the collection gives null for a key, the picture under "unknown" is used
            // instead; that fallback only works while "unknown" is in the collection.
            get { return SvgImageCollection[key] ?? SvgImageCollection["unknown"]; }
        }

        public SvgImageCollection GetSvgImageCollection()
        {
            return SvgImageCollection;
        }

        public virtual SvgImage GetSvgSystemImage(string key)
        {
            return this[key];
        }

        public virtual Bitmap GetRasterSystemObjectImage(short objectCode, byte? imageVersion = null)
        {
            return GetSvgSystemObjectImage(objectCode).ToBitmap(RasterSize);
        }

        public Bitmap GetRasterSystemObjectImage(Enum objectCode, byte? imageVersion = null)
        {
            // Convert.ToInt16 takes the member's numeric value, so ObjectType.Camera becomes 1064;
            // a value outside the short range throws OverflowException.
            return GetRasterSystemObjectImage(Convert.ToInt16(objectCode), imageVersion);
        }

        public virtual SvgImage GetSvgSystemObjectImage(short objectCode, short? commandCode = null)
        {
            return this["unknown"];
        }

        public SvgImage GetSvgSystemObjectImage(Enum objectCode, short? commandCode = null)
        {
            return GetSvgSystemObjectImage(Convert.ToInt16(objectCode), commandCode);
        }

        public virtual Image GetVectorSystemObjectImage(Enum objectCode)
        {
            return GetSvgSystemObjectImage(objectCode).ToBitmap(RasterSize);
        }

        public virtual SvgImage GetSvgSystemCommandImage(short commandCode)
        {
            // This is the base answer for every command code; the Enum overload and
            // GetSystemCommandImage both end here unless this is overridden.
            return this["unknown"];
        }

        public SvgImage GetSvgSystemCommandImage(Enum commandCode)
        {
            return GetSvgSystemCommandImage(Convert.ToInt16(commandCode));
        }

        public virtual Bitmap GetSystemCommandImage(short commandCode)
        {
            return GetSvgSystemCommandImage(commandCode).ToBitmap(RasterSize);
        }

        public virtual SvgImage GetSvgSystemStatusImage(SystemStatusImages statusImage)
        {
            // KeyOf turns AddedExternally into "added_externally"; an alias such as Ok has the
            // same value as OK and so gives the same key.
            return this[KeyOf(statusImage)];
        }

        public virtual SvgImage GetSvgSystemCommonImage(CommonSystemImages commonImage)
        {
            // CheckAll gives "check_all", which the base collection does not hold, so the result
            // comes from the indexer's fallback unless a product adds that key.
            return this[KeyOf(commonImage)];
        }

        public virtual Bitmap GetSpecialImage(SpecialImage specialImage)
        {
            return this[KeyOf(specialImage)].ToBitmap(RasterSize);
        }

        /// <summary>The product's logo; the framework has none.</summary>
        public virtual Bitmap GetAppLogo(LicenseInfo licenseInfo, bool isLite = false)
        {
            return null;
        }

        public virtual Icon GetAppIcon(LicenseInfo licenseInfo, bool isLite = false)
        {
            return null;
        }

        public virtual Bitmap GetAppAboutViewBackground(LicenseInfo licenseInfo, bool isLite = false)
        {
            return null;
        }

        /// <summary>"AddedExternally" gives "added_externally", "OK" gives "ok".</summary>
        protected static string KeyOf(Enum image)
        {
            // A value with no named member gives its digits, e.g. (SystemStatusImages)99 gives
            // "99".
            var name = image.ToString();
            var key = new StringBuilder();
            for (var i = 0; i < name.Length; i++)
            {
                var c = name[i];
                // An upper-case letter after the first one starts a new word, and gets an
                // underscore, when the letter before it is lower case (the 'E' of
                // AddedExternally). In a run of capitals it also gets one when the next letter is
                // lower case, so "OKValue" gives "ok_value". No underscore is added after an
                // existing '_', so OK_16x16_Grey gives "ok_16x16_grey". Digits never split a word:
                // Warning16x16 gives "warning16x16".
                if (char.IsUpper(c) && i > 0 && name[i - 1] != '_' && (char.IsLower(name[i - 1]) || (i + 1 < name.Length && char.IsLower(name[i + 1]))))
                {
                    key.Append('_');
                }
                // ToLowerInvariant keeps the key the same under any current culture.
                key.Append(char.ToLowerInvariant(c));
            }
            return key.ToString();
        }
    }
}
