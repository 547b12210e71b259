/*
 * Exposes the localized display names of Mifare configuration parameters, one static property per
 * resource key. Every property goes through the same cached ResourceManager and the shared Culture
 * and reads the resource anew on each access, so a change to Culture shows in the next value read.
 */
namespace Dratara.Infrastructure.Device.RSCP.Mifare.Localization
{
    /// <summary>
    /// The localized texts of ConfigurationParametersNameLocalization.resx, looked up by name in the current UI culture.
    /// </summary>
    public class ConfigurationParametersNameLocalization
    {
        /// <summary>
        /// Static and shared by every property below; null until ResourceManager is first read.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The base name must equal the embedded resource's full name; if no resource set
                // is found for any culture, GetString throws MissingManifestResourceException
                // instead of returning null.
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Infrastructure.Device.RSCP.Mifare.Localization.ConfigurationParametersNameLocalization", typeof(ConfigurationParametersNameLocalization).Assembly));
            }
        }

        /// <summary>
        /// Left null, lookups follow the thread's current UI culture; a culture lacking a key falls
        /// back to the neutral resources.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// The key passed to GetString is the property's own name written as a literal, so renaming
        /// only the property leaves the lookup working, while renaming only the key in the
        /// resources makes the property return null.
        /// </summary>
        public static string MCAIDParameterName => ResourceManager.GetString("MCAIDParameterName", Culture);
        public static string MCBlockIDParameterName => ResourceManager.GetString("MCBlockIDParameterName", Culture);
        public static string MCCardTypeParameterName => ResourceManager.GetString("MCCardTypeParameterName", Culture);
        public static string MCFormatParameterName => ResourceManager.GetString("MCFormatParameterName", Culture);
        public static string MCKeyParameterName => ResourceManager.GetString("MCKeyParameterName", Culture);
        public static string MCKeyTypeParameterName => ResourceManager.GetString("MCKeyTypeParameterName", Culture);
        public static string MCLSBParameterName => ResourceManager.GetString("MCLSBParameterName", Culture);
        public static string MCMSBParameterName => ResourceManager.GetString("MCMSBParameterName", Culture);
        public static string MCSectorIDParameterName => ResourceManager.GetString("MCSectorIDParameterName", Culture);
        /// <summary>
        /// The MD group has its own communication protection level, field ID and key number names
        /// besides the AID, card type, format, key, key type, LSB and MSB names that the MC and MP
        /// groups also have.
        /// </summary>
        public static string MDAIDParameterName => ResourceManager.GetString("MDAIDParameterName", Culture);
        public static string MDCardTypeParameterName => ResourceManager.GetString("MDCardTypeParameterName", Culture);
        public static string MDCommunicationProtectionLevelParameterName => ResourceManager.GetString("MDCommunicationProtectionLevelParameterName", Culture);
        public static string MDFieldIDParameterName => ResourceManager.GetString("MDFieldIDParameterName", Culture);
        public static string MDFormatParameterName => ResourceManager.GetString("MDFormatParameterName", Culture);
        public static string MDKeyNumberParameterName => ResourceManager.GetString("MDKeyNumberParameterName", Culture);
        public static string MDKeyParameterName => ResourceManager.GetString("MDKeyParameterName", Culture);
        public static string MDKeyTypeParameterName => ResourceManager.GetString("MDKeyTypeParameterName", Culture);
        public static string MDLSBParameterName => ResourceManager.GetString("MDLSBParameterName", Culture);
        public static string MDMSBParameterName => ResourceManager.GetString("MDMSBParameterName", Culture);
        /// <summary>
        /// The MP group has the same nine keys as the MC group, block and sector IDs included.
        /// </summary>
        public static string MPAIDParameterName => ResourceManager.GetString("MPAIDParameterName", Culture);
        public static string MPBlockIDParameterName => ResourceManager.GetString("MPBlockIDParameterName", Culture);
        public static string MPCardTypeParameterName => ResourceManager.GetString("MPCardTypeParameterName", Culture);
        public static string MPFormatParameterName => ResourceManager.GetString("MPFormatParameterName", Culture);
        public static string MPKeyParameterName => ResourceManager.GetString("MPKeyParameterName", Culture);
        public static string MPKeyTypeParameterName => ResourceManager.GetString("MPKeyTypeParameterName", Culture);
        public static string MPLSBParameterName => ResourceManager.GetString("MPLSBParameterName", Culture);
        public static string MPMSBParameterName => ResourceManager.GetString("MPMSBParameterName", Culture);
        public static string MPSectorIDParameterName => ResourceManager.GetString("MPSectorIDParameterName", Culture);
        /// <summary>
        /// The last two keys use the Mful prefix and have no counterpart in the other groups.
        /// </summary>
        public static string MfulCodeTypeParameterName => ResourceManager.GetString("MfulCodeTypeParameterName", Culture);
        public static string MfulSsnFirstPageNumberParameterName => ResourceManager.GetString("MfulSsnFirstPageNumberParameterName", Culture);    }
}
