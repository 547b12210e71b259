/*
 * Serves the display names of seven controller commands from the SystemCommandsNames resources.
 * Each property reads its text by key through one cached ResourceManager, in Culture or, while
 * that is null, the current UI culture.
 */
namespace Dratara.Racs.Domain.MainModule.Localization
{
    /// <summary>
    /// Although every member is static, the class is not declared static, so it can be instantiated
    /// but no instance holds any state of its own.
    /// </summary>
    public class SystemCommandsNames
    {
        /// <summary>
        /// Filled on the first read of ResourceManager and returned unchanged after that.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The texts of SystemCommandsNames.resx, looked up by name in the current UI culture.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Racs.Domain.MainModule.Localization.SystemCommandsNames", typeof(SystemCommandsNames).Assembly));
            }
        }

        public static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// Returns null when the resources have no entry under this exact key, as with every
        /// property here.
        /// </summary>
        public static string DiscoveryController => ResourceManager.GetString("DiscoveryController", Culture);

        public static string RestartController => ResourceManager.GetString("RestartController", Culture);

        public static string SendConfigurationToController => ResourceManager.GetString("SendConfigurationToController", Culture);

        public static string SetControllerCommunicationKey => ResourceManager.GetString("SetControllerCommunicationKey", Culture);

        public static string SetControllerDateAndTime => ResourceManager.GetString("SetControllerDateAndTime", Culture);

        public static string SetControllerLicenseFile => ResourceManager.GetString("SetControllerLicenseFile", Culture);

        public static string UpdateControllerFirmware => ResourceManager.GetString("UpdateControllerFirmware", Culture);
    }
}
