/*
 * Gives the popup menu texts that the tree views share, read from the assembly's embedded resource
 * set. One ResourceManager is created on first use and kept in a static field. Each text property
 * looks up its key again on every read.
 */
using System.Globalization;
using System.Resources;

namespace Dratara.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// Texts of the popup menu items every tree shows (open, edit, delete).
    /// </summary>
    public class TreeViewCommonElemetnsLocalization
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Dratara.Application.Presenters.TreeView.Common.Localization.TreeViewCommonElemetnsLocalization", typeof(TreeViewCommonElemetnsLocalization).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// While this is null, lookups use the thread's current UI culture; setting it forces one
        /// language for all three texts.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        public static string PopupMenuItemOpenText
        {
            get { return ResourceManager.GetString("PopupMenuItemOpenText", Culture); }
        }

        public static string PopupMenuItemEditText
        {
            get { return ResourceManager.GetString("PopupMenuItemEditText", Culture); }
        }

        public static string PopupMenuItemDeleteText
        {
            get { return ResourceManager.GetString("PopupMenuItemDeleteText", Culture); }
        }
    }
}
