/*
 * Gives the MIFARE configuration validation messages as static string properties. Each property
 * reads its text by name from one resource set through a shared ResourceManager, created the first
 * time it is needed, in the culture held in Culture.
 */
namespace Dratara.Infrastructure.Device.RSCP.Mifare.Localization
{
    /// <summary>
    /// The localized texts of ConfigurationValidationMessagesLocalization.resx, looked up by name in the current UI culture.
    /// </summary>
    public class ConfigurationValidationMessagesLocalization
    {
        /// <summary>
        /// Null until ResourceManager is first read, then holds the one manager every lookup uses.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Builds the manager over the resources embedded in this class's assembly under
                // the full base name, and stores it so that later reads reuse it.
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Infrastructure.Device.RSCP.Mifare.Localization.ConfigurationValidationMessagesLocalization", typeof(ConfigurationValidationMessagesLocalization).Assembly));
            }
        }

        /// <summary>
        /// Passed to every lookup; while it is null, GetString uses the thread's current UI
        /// culture.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// Every property looks its text up again on each read, so a change of Culture shows at the
        /// next read. GetString returns null when the resources hold no string of that name.
        /// </summary>
        public static string ValidationLSBOutOfRangeMessage => ResourceManager.GetString("ValidationLSBOutOfRangeMessage", Culture);
        public static string ValidationMCBlockOutOfRangeForSector1To31Message => ResourceManager.GetString("ValidationMCBlockOutOfRangeForSector1To31Message", Culture);
        public static string ValidationMCBlockOutOfRangeForSector32To39Message => ResourceManager.GetString("ValidationMCBlockOutOfRangeForSector32To39Message", Culture);
        public static string ValidationMCSectorOutOfRangeMessage => ResourceManager.GetString("ValidationMCSectorOutOfRangeMessage", Culture);
        public static string ValidationMPBlockOutOfRangeForSector1To31Message => ResourceManager.GetString("ValidationMPBlockOutOfRangeForSector1To31Message", Culture);
        public static string ValidationMPBlockOutOfRangeForSector32To39Message => ResourceManager.GetString("ValidationMPBlockOutOfRangeForSector32To39Message", Culture);
        public static string ValidationMPSectorOutOfRangeMessage => ResourceManager.GetString("ValidationMPSectorOutOfRangeMessage", Culture);
        public static string ValidationMSBOutOfRangeMessage => ResourceManager.GetString("ValidationMSBOutOfRangeMessage", Culture);    }
}
