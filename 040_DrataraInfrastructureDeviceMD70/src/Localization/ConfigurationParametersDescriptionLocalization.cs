/*
 * Holds only the shared ResourceManager and Culture for the parameter descriptions; with no named
 * properties, callers pass resource names to ResourceManager.GetString themselves.
 */
namespace Dratara.Infrastructure.Device.MD70.Localization
{
    /// <summary>
    /// The localized texts of ConfigurationParametersDescriptionLocalization.resx, looked up by name in the current UI culture.
    /// </summary>
    public class ConfigurationParametersDescriptionLocalization
    {
        private static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Created on the first read and kept in resourceMan after that.
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Infrastructure.Device.MD70.Localization.ConfigurationParametersDescriptionLocalization", typeof(ConfigurationParametersDescriptionLocalization).Assembly));
            }
        }

        /// <summary>
        /// Left null, lookups follow CurrentUICulture.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }
    }
}
