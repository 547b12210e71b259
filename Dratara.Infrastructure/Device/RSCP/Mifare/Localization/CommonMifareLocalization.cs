/*
 * Exposes shared Mifare texts as static properties backed by one lazily created ResourceManager
 * and a settable culture.
 */
namespace Dratara.Infrastructure.Device.RSCP.Mifare.Localization
{
    /// <summary>
    /// The localized texts of CommonMifareLocalization.resx, looked up by name in the current UI culture.
    /// </summary>
    public class CommonMifareLocalization
    {
        private static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Created on first read and cached; the base name must match the embedded
                // resource's full name.
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Infrastructure.Device.RSCP.Mifare.Localization.CommonMifareLocalization", typeof(CommonMifareLocalization).Assembly));
            }
        }

        /// <summary>
        /// Left null, lookups follow the thread's current UI culture.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// GetString returns null when the key is found in no culture it tries.
        /// </summary>
        public static string UnknownKeyText => ResourceManager.GetString("UnknownKeyText", Culture);
    }
}
