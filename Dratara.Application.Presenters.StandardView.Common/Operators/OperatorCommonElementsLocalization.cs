/*
 * Exposes operator texts from an embedded resource table through static properties. Each property
 * looks up its key in one shared ResourceManager, using the Culture chosen by the caller.
 */
using System.Globalization;
using System.Resources;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Texts shared by the screens and tree nodes of operators.
    /// </summary>
    public class OperatorCommonElementsLocalization
    {
        /// <summary>
        /// Stays null until ResourceManager is first read, then holds the single instance that
        /// every property uses.
        /// </summary>
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // The base name must match the embedded resource's full name, including the
                    // Operators folder segment. If it does not match, the first lookup throws
                    // MissingManifestResourceException instead of returning a text.
                    resourceMan = new ResourceManager("Dratara.Application.Presenters.StandardView.Common.Operators.OperatorCommonElementsLocalization", typeof(OperatorCommonElementsLocalization).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// When left null, GetString uses the thread's current UI culture. Because the property is
        /// static, setting it changes the texts for every caller.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// GetString returns null when the key is missing from the resources.
        /// </summary>
        public static string OperatorDeleteConfirmationMessage
        {
            get { return ResourceManager.GetString("OperatorDeleteConfirmationMessage", Culture); }
        }

        public static string WrongOldPasswordText
        {
            get { return ResourceManager.GetString("WrongOldPasswordText", Culture); }
        }

        public static string NewPasswordsDifferText
        {
            get { return ResourceManager.GetString("NewPasswordsDifferText", Culture); }
        }

        public static string ChangePasswordText
        {
            get { return ResourceManager.GetString("ChangePasswordText", Culture); }
        }

        public static string LogoutText
        {
            get { return ResourceManager.GetString("LogoutText", Culture); }
        }
    }
}
