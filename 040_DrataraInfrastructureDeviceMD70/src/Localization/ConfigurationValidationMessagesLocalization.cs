/*
 * Supplies the localized texts of three configuration validation failures: an RS address out of
 * range, and a Valnerio3 password left empty or of invalid length.
 */
namespace Dratara.Infrastructure.Device.MD70.Localization
{
    /// <summary>
    /// The localized texts of ConfigurationValidationMessagesLocalization.resx, looked up by name in the current UI culture.
    /// </summary>
    public class ConfigurationValidationMessagesLocalization
    {
        /// <summary>
        /// Set on the first read of ResourceManager and shared by all three message properties.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The base name must equal the embedded resource's full name, or GetString throws
                // MissingManifestResourceException.
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Infrastructure.Device.MD70.Localization.ConfigurationValidationMessagesLocalization", typeof(ConfigurationValidationMessagesLocalization).Assembly));
            }
        }

        /// <summary>
        /// Null means the thread's CurrentUICulture decides the language.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// Each property does its own lookup, so a name missing from every culture returns null
        /// rather than throwing.
        /// </summary>
        public static string ValidationRSAddressOutOfRangeMessage => ResourceManager.GetString("ValidationRSAddressOutOfRangeMessage", Culture);
        public static string ValidationValnerio3PasswordEmptyMessage => ResourceManager.GetString("ValidationValnerio3PasswordEmptyMessage", Culture);
        public static string ValidationValnerio3PasswordInvalidLengthMessage => ResourceManager.GetString("ValidationValnerio3PasswordInvalidLengthMessage", Culture);    }
}
