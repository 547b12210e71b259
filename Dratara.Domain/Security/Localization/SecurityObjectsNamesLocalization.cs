/*
 * Serves localized plural names of operators, organizations and roles from an embedded resource.
 * Each is looked up by key through a ResourceManager that is created lazily, in the culture held
 * in Culture.
 */
namespace Dratara.Domain.Security.Localization
{
    public static class SecurityObjectsNamesLocalization
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The texts of SecurityObjectsNamesLocalization.resx, looked up by name in the current UI culture.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Built on first access and reused by every later lookup.
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Domain.Security.Localization.SecurityObjectsNamesLocalization", typeof(SecurityObjectsNamesLocalization).Assembly));
            }
        }

        /// <summary>
        /// While null, GetString falls back to the current UI culture; setting it changes the
        /// lookup for every property.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }

        public static string OperatorPlural => ResourceManager.GetString("OperatorPlural", Culture);

        public static string OrganizationPlural => ResourceManager.GetString("OrganizationPlural", Culture);

        public static string RolePlural => ResourceManager.GetString("RolePlural", Culture);
    }
}
