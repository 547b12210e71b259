/*
 * Supplies the localized texts of three connection validation failures: a wrong communication key,
 * a communication key in the wrong format and an IP address in the wrong format.
 */
namespace Dratara.Infrastructure.Device.MD70.Localization
{
    /// <summary>
    /// The localized texts of ConnectionValidationMessagesLocalization.resx, looked up by name in the current UI culture.
    /// </summary>
    public class ConnectionValidationMessagesLocalization
    {
        /// <summary>
        /// Stays null until ResourceManager is first read.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The ?? assignment builds the manager once and returns the stored one afterwards;
                // the base name must match the embedded resource's name.
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Infrastructure.Device.MD70.Localization.ConnectionValidationMessagesLocalization", typeof(ConnectionValidationMessagesLocalization).Assembly));
            }
        }

        /// <summary>
        /// Static, so setting it changes the language of all three messages at once.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// The string passed to GetString equals the property name, so renaming one side alone
        /// makes the lookup return null.
        /// </summary>
        public static string MessageIncorrectCommunicationKey => ResourceManager.GetString("MessageIncorrectCommunicationKey", Culture);
        public static string MessageInvalidCommunicationKeyFormat => ResourceManager.GetString("MessageInvalidCommunicationKeyFormat", Culture);
        public static string MessageInvalidIPAddressFormat => ResourceManager.GetString("MessageInvalidIPAddressFormat", Culture);
    }
}
