/*
 * Gives the configuration view's button captions, wait-dialog texts, send notice and key prompt as
 * static properties, each read by its key from the embedded resources on every access. The
 * resource manager is made on first use, and the culture asked for is Culture, or the current UI
 * culture while Culture is null.
 */
namespace Dratara.Vdm.Presentation.Core.Localization
{
    /// <summary>
    /// The localized texts of BaseConfigurationViewLocalization.resx, looked up by name in the current UI culture.
    /// </summary>
    public class BaseConfigurationViewLocalization
    {
        /// <summary>
        /// Filled on the first read of ResourceManager and kept from then on.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The base name has to match the namespace and name of the embedded .resx, or
                // lookups fail with a missing-resource exception.
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Vdm.Presentation.Core.Localization.BaseConfigurationViewLocalization", typeof(BaseConfigurationViewLocalization).Assembly));
            }
        }

        public static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// Each read looks the key up again, so a change of Culture shows on the next read; a key
        /// absent from the resources gives null.
        /// </summary>
        public static string WaitDialogReadingConfigurationCaption => ResourceManager.GetString("WaitDialogReadingConfigurationCaption", Culture);
        public static string WaitDialogReadingConfigurationTitle => ResourceManager.GetString("WaitDialogReadingConfigurationTitle", Culture);
        public static string ButtonReadFromDevice => ResourceManager.GetString("ButtonReadFromDevice", Culture);
        public static string ButtonSendToDevice => ResourceManager.GetString("ButtonSendToDevice", Culture);
        public static string ButtonReadFromFile => ResourceManager.GetString("ButtonReadFromFile", Culture);
        public static string ButtonSaveToFile => ResourceManager.GetString("ButtonSaveToFile", Culture);
        public static string ButtonRestoreDefault => ResourceManager.GetString("ButtonRestoreDefault", Culture);
        public static string ConfigurationSendInfo => ResourceManager.GetString("ConfigurationSendInfo", Culture);
        public static string FileEncryptionKeyPrompt => ResourceManager.GetString("FileEncryptionKeyPrompt", Culture);
    }
}
