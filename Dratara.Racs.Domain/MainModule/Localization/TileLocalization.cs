/*
 * Supplies the captions and prompts of the start page tiles as static string properties; each
 * getter looks its own key up in a resource manager that is created on first use and kept for
 * later calls, in the culture held by Culture.
 */
namespace Dratara.Racs.Domain.MainModule.Localization
{
    public static class TileLocalization
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The texts of the start page's tiles (TileLocalization.resx), looked up by name in the current UI culture.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The base name must match the embedded resource name in this assembly for the
                // lookups to find their texts.
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Racs.Domain.MainModule.Localization.TileLocalization", typeof(TileLocalization).Assembly));
            }
        }

        /// <summary>
        /// Left null, GetString falls back to the current UI culture; set it to force one language
        /// for every property.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// Each property reads the resource on every access, so a change of Culture applies to the
        /// next read.
        /// </summary>
        public static string AccessControllerSendConfigToCaption => ResourceManager.GetString("AccessControllerSendConfigToCaption", Culture);

        public static string AttendanceZoneMonitorCaption => ResourceManager.GetString("AttendanceZoneMonitorCaption", Culture);

        public static string EventLogExportCaption => ResourceManager.GetString("EventLogExportCaption", Culture);

        public static string EventLogShowCaption => ResourceManager.GetString("EventLogShowCaption", Culture);

        public static string ExecuteCompositeCommandCaption => ResourceManager.GetString("ExecuteCompositeCommandCaption", Culture);

        public static string NetworkSendConfigToCaption => ResourceManager.GetString("NetworkSendConfigToCaption", Culture);

        public static string PersonQuickAdd => ResourceManager.GetString("PersonQuickAdd", Culture);

        public static string ShowEntryCreatorCaption => ResourceManager.GetString("ShowEntryCreatorCaption", Culture);

        public static string ShowUnusedAccessCredentialsPrompt => ResourceManager.GetString("ShowUnusedAccessCredentialsPrompt", Culture);

        public static string ShowUnusedAccessCredentialsTitle => ResourceManager.GetString("ShowUnusedAccessCredentialsTitle", Culture);
    }
}
