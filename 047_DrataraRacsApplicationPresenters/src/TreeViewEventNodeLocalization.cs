/*
 * Gives typed static access to the two localized event node captions, read by key from an embedded
 * resource set through a ResourceManager created on first use, with Culture as an optional
 * override.
 */
using System.Globalization;
using System.Resources;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Texts of the event log nodes of the tree.
    /// </summary>
    public class TreeViewEventNodeLocalization
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // The base name must match the embedded resource's full name.
                    resourceMan = new ResourceManager("Dratara.Racs.Application.Presenters.TreeView.TreeViewEventNodeLocalization", typeof(TreeViewEventNodeLocalization).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// When null, lookups use the current UI culture.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        public static string TreeNodeSystemEventLogsText
        {
            get { return ResourceManager.GetString("TreeNodeSystemEventLogsText", Culture); }
        }

        public static string TreeNodeUserEventFiltersText
        {
            get { return ResourceManager.GetString("TreeNodeUserEventFiltersText", Culture); }
        }
    }
}
