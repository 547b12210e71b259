/*
 * Serves the shared screen and importer texts by key from the assembly's CommonTextLocalization
 * resources, in Culture or, while Culture is null, the current UI culture.
 */
using System.Globalization;
using System.Resources;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Common texts of the screens and importers.
    /// </summary>
    public static class CommonTextLocalization
    {
        private static ResourceManager _resourceManager;

        public static ResourceManager ResourceManager
        {
            // The manager is created on the first read and reused for every later text.
            get { return _resourceManager ?? (_resourceManager = new ResourceManager("Dratara.Application.Presenters.Core.CommonTextLocalization", typeof(CommonTextLocalization).Assembly)); }
        }

        public static CultureInfo Culture { get; set; }

        public static string NoneText => ResourceManager.GetString("NoneText", Culture);

        public static string LicenseNotFoundText => ResourceManager.GetString("LicenseNotFoundText", Culture);
    }
}
