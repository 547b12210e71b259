/*
 * Exposes localized names of system objects as static string properties, each read by key from one
 * lazily created resource manager in the culture set on Culture.
 */
namespace Dratara.Racs.Domain.MainModule.Localization
{
    public static class SystemObjectsNamesLocalization
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The texts of SystemObjectsNamesLocalization.resx, looked up by name in the current UI culture.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Created on first access and kept; with Culture null, GetString uses the current
                // UI culture.
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Racs.Domain.MainModule.Localization.SystemObjectsNamesLocalization", typeof(SystemObjectsNamesLocalization).Assembly));
            }
        }

        public static global::System.Globalization.CultureInfo Culture { get; set; }

        public static string AccessPointPlural => ResourceManager.GetString("AccessPointPlural", Culture);

        public static string AccessUserAssetPlural => ResourceManager.GetString("AccessUserAssetPlural", Culture);

        /// <summary>
        /// Unlike the other members, a plain settable value that is not read from the resources.
        /// </summary>
        public static object AccessUserGroupShort { get; set; }
    }
}
