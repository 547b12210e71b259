/*
 * Supplies the localized texts shown when reading or writing the configuration fails and when
 * reading a signature fails.
 */
namespace Dratara.Infrastructure.Device.MD70.Localization
{
    /// <summary>
    /// The localized texts of ErrorMessagesLocalization.resx, looked up by name in the current UI culture.
    /// </summary>
    public class ErrorMessagesLocalization
    {
        /// <summary>
        /// Filled on first access and reused for every later lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Creates the manager only while the field is still null; a wrong base name
                // surfaces as MissingManifestResourceException on the first GetString.
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Infrastructure.Device.MD70.Localization.ErrorMessagesLocalization", typeof(ErrorMessagesLocalization).Assembly));
            }
        }

        /// <summary>
        /// When null, GetString uses CurrentUICulture.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// Every read is a fresh lookup, so a Culture change made between reads is picked up by the
        /// next one.
        /// </summary>
        public static string ReadConfigurationErrorMessage => ResourceManager.GetString("ReadConfigurationErrorMessage", Culture);
        public static string WriteConfigurationErrorMessage => ResourceManager.GetString("WriteConfigurationErrorMessage", Culture);
        public static string SignatureReadErrorMessage => ResourceManager.GetString("SignatureReadErrorMessage", Culture);
    }
}
