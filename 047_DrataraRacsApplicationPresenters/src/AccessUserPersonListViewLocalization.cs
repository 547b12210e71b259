/*
 * Serves the caption of the print-user-card button from embedded resources. Each read calls
 * GetString again with the current Culture, so a change to Culture shows up on the next read of
 * the caption.
 */
using System.Globalization;
using System.Resources;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Texts of the persons list shown from the tree.
    /// </summary>
    public class AccessUserPersonListViewLocalization
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // Built once, on the first access; until then resourceMan stays null and no
                    // resource is touched.
                    resourceMan = new ResourceManager("Dratara.Racs.Application.Presenters.TreeView.AccessUserPersonListViewLocalization", typeof(AccessUserPersonListViewLocalization).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string PrintUserCardBtnCaption
        {
            get { return ResourceManager.GetString("PrintUserCardBtnCaption", Culture); }
        }
    }
}
