/*
 * Exposes localized texts from an embedded resource table through a ResourceManager that is built
 * on first use, with an optional culture override.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public static class CommonSystemObjectNames
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The texts of CommonSystemObjectNames.resx, looked up by name in the current UI culture.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Built on first read and kept in the static field afterwards; the base name must
                // match the embedded resource's full name for lookups to work.
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Racs.Domain.MainModule.Entities.CommonSystemObjectNames", typeof(CommonSystemObjectNames).Assembly));
            }
        }

        /// <summary>
        /// When this is left null, GetString uses the current UI culture.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }

        public static string CalendarPlural => ResourceManager.GetString("CalendarPlural", Culture);
    }
}
