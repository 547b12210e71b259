/*
 * Wraps the resource lookup for the import process texts.
 */
namespace Dratara.Infrastructure.Data.Import.Import.Localization
{
    /// <summary>
    /// The localized texts of ImportProcessLocalization.resx, looked up by name in the current UI culture.
    /// </summary>
    public class ImportProcessLocalization
    {
        private static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The resource manager is created on first use and kept for later calls.
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Infrastructure.Data.Import.Import.Localization.ImportProcessLocalization", typeof(ImportProcessLocalization).Assembly));
            }
        }

        /// <summary>
        /// While Culture is null, ResourceManager uses the current UI culture.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// GetString returns null when the resource has no entry with this name.
        /// </summary>
        public static string ValidationErrorText => ResourceManager.GetString("ValidationErrorText", Culture);
    }
}
