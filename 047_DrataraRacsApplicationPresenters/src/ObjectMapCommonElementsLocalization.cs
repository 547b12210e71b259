/*
 * Reads object map texts from the resources embedded in this assembly under the class's full name;
 * the ResourceManager is created on first access and then reused.
 */
using System.Globalization;
using System.Resources;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Texts of the object maps shown from the tree.
    /// </summary>
    public class ObjectMapCommonElementsLocalization
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Dratara.Racs.Application.Presenters.TreeView.ObjectMapCommonElementsLocalization", typeof(ObjectMapCommonElementsLocalization).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// When null, ResourceManager.GetString looks up the current UI culture.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        public static string MapContainsOrganizationNotPermittedElementsWarningMessage
        {
            // Returns null if the resources lack this key.
            get { return ResourceManager.GetString("MapContainsOrganizationNotPermittedElementsWarningMessage", Culture); }
        }
    }
}
