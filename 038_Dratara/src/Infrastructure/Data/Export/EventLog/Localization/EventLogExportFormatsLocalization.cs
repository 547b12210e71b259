namespace Dratara.Infrastructure.Data.Export.EventLog.Localization
{
    /// <summary>
    /// The names and messages of the event-log export formats.
    /// </summary>
    public static class EventLogExportFormatsLocalization
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The texts of EventLogExportFormatsLocalization.resx, looked up by name in the current UI culture.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Infrastructure.Data.Export.EventLog.Localization.EventLogExportFormatsLocalization", typeof(EventLogExportFormatsLocalization).Assembly));
            }
        }

        public static global::System.Globalization.CultureInfo Culture { get; set; }

        public static string RCP_Master_FormatName => ResourceManager.GetString("RCP_Master_FormatName", Culture);

        public static string RCP_Master_FormatDescription => ResourceManager.GetString("RCP_Master_FormatDescription", Culture);

        public static string UnknownFormatMessage => ResourceManager.GetString("UnknownFormatMessage", Culture);
    }
}
