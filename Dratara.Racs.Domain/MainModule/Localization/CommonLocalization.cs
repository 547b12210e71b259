/*
 * Serves shared display texts from the CommonLocalization resources. Each property looks up its
 * own key afresh through one ResourceManager, which is created on first use and then kept, in
 * Culture or, while that is null, the current UI culture.
 */
namespace Dratara.Racs.Domain.MainModule.Localization
{
    public static class CommonLocalization
    {
        /// <summary>
        /// Null until ResourceManager is first read; after that the same manager is reused for
        /// every lookup in this class.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The texts of CommonLocalization.resx, looked up by name in the current UI culture.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Racs.Domain.MainModule.Localization.CommonLocalization", typeof(CommonLocalization).Assembly));
            }
        }

        /// <summary>
        /// While null, lookups follow the thread's current UI culture. Once set, it applies to
        /// every text property here.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// Returns null when the resources hold no entry under this key, and the key must match
        /// exactly because lookups are case-sensitive by default.
        /// </summary>
        public static string ConnectingText => ResourceManager.GetString("ConnectingText", Culture);

        public static string NoneText => ResourceManager.GetString("NoneText", Culture);

        public static string NotApplicableText => ResourceManager.GetString("NotApplicableText", Culture);

        public static string OfflineText => ResourceManager.GetString("OfflineText", Culture);

        public static string TextBooleanFalse => ResourceManager.GetString("TextBooleanFalse", Culture);

        public static string TextBooleanTrue => ResourceManager.GetString("TextBooleanTrue", Culture);

        public static string WarningText => ResourceManager.GetString("WarningText", Culture);

        public static string NoLimitText => ResourceManager.GetString("NoLimitText", Culture);
    }
}
