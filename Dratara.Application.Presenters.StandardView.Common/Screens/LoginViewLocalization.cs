/*
 * Gives the login dialog's texts from the assembly's embedded resources, in the culture Culture
 * names.
 */
using System.Globalization;
using System.Resources;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Texts of the login dialog.
    /// </summary>
    public class LoginViewLocalization
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                // Created on first use and reused by every later call.
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Dratara.Application.Presenters.StandardView.Common.Screens.LoginViewLocalization", typeof(LoginViewLocalization).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Left null, ResourceManager.GetString falls back to the thread's current UI culture.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        public static string WrongLoginOrPasswordText
        {
            // GetString gives null when the resource set holds no such name.
            get { return ResourceManager.GetString("WrongLoginOrPasswordText", Culture); }
        }
    }
}
