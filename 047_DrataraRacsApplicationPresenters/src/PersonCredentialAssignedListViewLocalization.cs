/*
 * Reads the texts of a person's assigned credentials list from resources embedded in this assembly
 * under the class's full name, creating the ResourceManager once, on first access.
 */
using System.Globalization;
using System.Resources;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Texts of a person's assigned credentials.
    /// </summary>
    public class PersonCredentialAssignedListViewLocalization
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Dratara.Racs.Application.Presenters.TreeView.PersonCredentialAssignedListViewLocalization", typeof(PersonCredentialAssignedListViewLocalization).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Null leaves the choice to the current UI culture.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        public static string CannotRemoveDefaultAccessCredentialWhenSingleSelectErrorMessage
        {
            // Read again on each access; null if the key is missing.
            get { return ResourceManager.GetString("CannotRemoveDefaultAccessCredentialWhenSingleSelectErrorMessage", Culture); }
        }
    }
}
