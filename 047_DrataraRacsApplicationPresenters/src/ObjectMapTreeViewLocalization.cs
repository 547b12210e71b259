/*
 * Reads the object map tree's texts from the resources embedded in this assembly under the class's
 * full name, through a ResourceManager built on first access and kept in resourceMan.
 */
using System.Globalization;
using System.Resources;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Texts of the object maps tree: its folder and menu items.
    /// </summary>
    public class ObjectMapTreeViewLocalization
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Dratara.Racs.Application.Presenters.TreeView.ObjectMapTreeViewLocalization", typeof(ObjectMapTreeViewLocalization).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Setting it changes the culture for every text below; null means the current UI culture.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        public static string PopupMenuItemAddObjectMapText
        {
            // Each property reads its key on every access, so a changed Culture applies to the
            // next read; a missing key gives null.
            get { return ResourceManager.GetString("PopupMenuItemAddObjectMapText", Culture); }
        }

        public static string PopupMenuItemRunMapDesignerText
        {
            get { return ResourceManager.GetString("PopupMenuItemRunMapDesignerText", Culture); }
        }

        public static string TreeNodeObjectMapsText
        {
            get { return ResourceManager.GetString("TreeNodeObjectMapsText", Culture); }
        }
    }
}
