namespace Dratara.Infrastructure.Device.RSCP.Mifare.Localization
{
    /// <summary>
    /// The localized texts of ConfigurationParametersNameLocalization.resx, looked up by name in the current UI culture.
    /// </summary>
    public class ConfigurationParametersNameLocalization
    {
        private static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Infrastructure.Device.RSCP.Mifare.Localization.ConfigurationParametersNameLocalization", typeof(ConfigurationParametersNameLocalization).Assembly));
            }
        }

        public static global::System.Globalization.CultureInfo Culture { get; set; }

        public static string MCAIDParameterName
        {
            get { return ResourceManager.GetString("MCAIDParameterName", Culture); }
        }

        public static string MCBlockIDParameterName
        {
            get { return ResourceManager.GetString("MCBlockIDParameterName", Culture); }
        }

        public static string MCCardTypeParameterName
        {
            get { return ResourceManager.GetString("MCCardTypeParameterName", Culture); }
        }

        public static string MCFormatParameterName
        {
            get { return ResourceManager.GetString("MCFormatParameterName", Culture); }
        }

        public static string MCKeyParameterName
        {
            get { return ResourceManager.GetString("MCKeyParameterName", Culture); }
        }

        public static string MCKeyTypeParameterName
        {
            get { return ResourceManager.GetString("MCKeyTypeParameterName", Culture); }
        }

        public static string MCLSBParameterName
        {
            get { return ResourceManager.GetString("MCLSBParameterName", Culture); }
        }

        public static string MCMSBParameterName
        {
            get { return ResourceManager.GetString("MCMSBParameterName", Culture); }
        }

        public static string MCSectorIDParameterName
        {
            get { return ResourceManager.GetString("MCSectorIDParameterName", Culture); }
        }

        public static string MDAIDParameterName
        {
            get { return ResourceManager.GetString("MDAIDParameterName", Culture); }
        }

        public static string MDCardTypeParameterName
        {
            get { return ResourceManager.GetString("MDCardTypeParameterName", Culture); }
        }

        public static string MDCommunicationProtectionLevelParameterName
        {
            get { return ResourceManager.GetString("MDCommunicationProtectionLevelParameterName", Culture); }
        }

        public static string MDFieldIDParameterName
        {
            get { return ResourceManager.GetString("MDFieldIDParameterName", Culture); }
        }

        public static string MDFormatParameterName
        {
            get { return ResourceManager.GetString("MDFormatParameterName", Culture); }
        }

        public static string MDKeyNumberParameterName
        {
            get { return ResourceManager.GetString("MDKeyNumberParameterName", Culture); }
        }

        public static string MDKeyParameterName
        {
            get { return ResourceManager.GetString("MDKeyParameterName", Culture); }
        }

        public static string MDKeyTypeParameterName
        {
            get { return ResourceManager.GetString("MDKeyTypeParameterName", Culture); }
        }

        public static string MDLSBParameterName
        {
            get { return ResourceManager.GetString("MDLSBParameterName", Culture); }
        }

        public static string MDMSBParameterName
        {
            get { return ResourceManager.GetString("MDMSBParameterName", Culture); }
        }

        public static string MPAIDParameterName
        {
            get { return ResourceManager.GetString("MPAIDParameterName", Culture); }
        }

        public static string MPBlockIDParameterName
        {
            get { return ResourceManager.GetString("MPBlockIDParameterName", Culture); }
        }

        public static string MPCardTypeParameterName
        {
            get { return ResourceManager.GetString("MPCardTypeParameterName", Culture); }
        }

        public static string MPFormatParameterName
        {
            get { return ResourceManager.GetString("MPFormatParameterName", Culture); }
        }

        public static string MPKeyParameterName
        {
            get { return ResourceManager.GetString("MPKeyParameterName", Culture); }
        }

        public static string MPKeyTypeParameterName
        {
            get { return ResourceManager.GetString("MPKeyTypeParameterName", Culture); }
        }

        public static string MPLSBParameterName
        {
            get { return ResourceManager.GetString("MPLSBParameterName", Culture); }
        }

        public static string MPMSBParameterName
        {
            get { return ResourceManager.GetString("MPMSBParameterName", Culture); }
        }

        public static string MPSectorIDParameterName
        {
            get { return ResourceManager.GetString("MPSectorIDParameterName", Culture); }
        }

        public static string MfulCodeTypeParameterName
        {
            get { return ResourceManager.GetString("MfulCodeTypeParameterName", Culture); }
        }

        public static string MfulSsnFirstPageNumberParameterName
        {
            get { return ResourceManager.GetString("MfulSsnFirstPageNumberParameterName", Culture); }
        }
    }
}
