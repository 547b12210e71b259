/*
 * Serves ten command captions from the SystemCommandsNamesLocalization resources. Each property
 * looks up its own key through a ResourceManager that is created on first read and then reused.
 */
namespace Dratara.Racs.Domain.MainModule.Localization
{
    public static class SystemCommandsNamesLocalization
    {
        /// <summary>
        /// Stays null until ResourceManager's getter runs; the ?? there assigns it once and returns
        /// that same manager afterwards.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The texts of SystemCommandsNamesLocalization.resx, looked up by name in the current UI culture.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The base name must match the full name of the embedded resource in this
                // assembly. If no resources are found under it, lookups throw
                // MissingManifestResourceException instead of returning null.
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Racs.Domain.MainModule.Localization.SystemCommandsNamesLocalization", typeof(SystemCommandsNamesLocalization).Assembly));
            }
        }

        /// <summary>
        /// Null by default, which makes every lookup use the current UI culture; setting it fixes
        /// all ten captions to one culture.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }

        public static string FindFactor => ResourceManager.GetString("FindFactor", Culture);

        public static string ShowControllerCreationWizard => ResourceManager.GetString("ShowControllerCreationWizard", Culture);

        public static string ShowFactorsAddWizard => ResourceManager.GetString("ShowFactorsAddWizard", Culture);

        public static string ShowOnlineAddPersonWizard => ResourceManager.GetString("ShowOnlineAddPersonWizard", Culture);

        public static string ShowOnlineAddVisitorWizard => ResourceManager.GetString("ShowOnlineAddVisitorWizard", Culture);

        public static string ShowOnlineDeletePersonWizard => ResourceManager.GetString("ShowOnlineDeletePersonWizard", Culture);

        public static string ShowOnlineDeleteVisitorWizard => ResourceManager.GetString("ShowOnlineDeleteVisitorWizard", Culture);

        public static string ShowOnlineEditPersonWizard => ResourceManager.GetString("ShowOnlineEditPersonWizard", Culture);

        public static string ShowOnlineEditVisitorWizard => ResourceManager.GetString("ShowOnlineEditVisitorWizard", Culture);

        public static string ShowUnusedAccessCredentials => ResourceManager.GetString("ShowUnusedAccessCredentials", Culture);
    }
}
