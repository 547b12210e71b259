/*
 * Serves two authorization mode texts, each read by key through a ResourceManager that is built on
 * first use and cached in a static field.
 */
namespace Dratara.Racs.Domain.MainModule.Localization.InBuildObjects
{
    public static class AuthorizationModeLocalization
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The texts of AuthorizationModeLocalization.resx, looked up by name in the current UI culture.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Racs.Domain.MainModule.Localization.InBuildObjects.AuthorizationModeLocalization", typeof(AuthorizationModeLocalization).Assembly));
            }
        }

        /// <summary>
        /// Null means the current UI culture is used; a value set here applies to both texts.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture { get; set; }

        public static string AuthorizationDelayed => ResourceManager.GetString("AuthorizationDelayed", Culture);

        /// <summary>
        /// The key is spelled VerificationReqiured, so the resource entry must carry that same
        /// spelling or the lookup returns null.
        /// </summary>
        public static string VerificationReqiured => ResourceManager.GetString("VerificationReqiured", Culture);
    }
}
