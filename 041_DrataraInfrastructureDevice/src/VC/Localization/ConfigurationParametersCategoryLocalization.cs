namespace Dratara.Infrastructure.Device.VC.Localization
{
    /// <summary>
    /// The localized texts of ConfigurationParametersCategoryLocalization.resx, looked up by name in the current UI culture.
    /// </summary>
    public class ConfigurationParametersCategoryLocalization
    {
        private static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Infrastructure.Device.VC.Localization.ConfigurationParametersCategoryLocalization", typeof(ConfigurationParametersCategoryLocalization).Assembly));
            }
        }

        public static global::System.Globalization.CultureInfo Culture { get; set; }
    }
}
