/*
 * Builds the assigned-list toolbar's fixed buttons: add, assign, remove assignment, select all and
 * refresh by index, then report and help aligned right. Only assign and remove assignment start
 * visible; the views turn on the others they offer.
 */
using DevExpress.XtraBars;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// The toolbar of an assigned-list view: add (offered by some views), assign, remove assignment,
    /// select all, refresh, report and help, then the view's own items.
    /// </summary>
    public class AssignedListControlToolbar : BaseToolbar
    {
        /// <summary>
        /// These fields are public so that AssignedListView can attach click handlers and mirror
        /// captions, images, enabled state and visibility onto its popup menu.
        /// </summary>
        public BarButtonItem btnAdd;
        public BarButtonItem btnAssign;
        public BarButtonItem btnRemoveAssign;
        public BarButtonItem btnSelectAllAssign;
        public BarButtonItem btnRefresh;
        public BarButtonItem btnReport;
        public BarButtonItem btnHelp;

        public AssignedListControlToolbar()
        {
            Name = "AssignedListControlToolbar";
            btnAdd = CreateButton("btnAdd", "Add", 0);
            // Add, select all, refresh, report and help start hidden until a view shows them.
            btnAdd.Visibility = BarItemVisibility.Never;
            btnAssign = CreateButton("btnAssign", "Assign", 1);
            btnRemoveAssign = CreateButton("btnRemoveAssign", "Remove assignment", 2);
            btnSelectAllAssign = CreateButton("btnSelectAllAssign", "Select all", 3);
            btnSelectAllAssign.Visibility = BarItemVisibility.Never;
            btnRefresh = CreateButton("btnRefresh", "Refresh", 4);
            btnRefresh.Visibility = BarItemVisibility.Never;
            // Report and help are added with the largest index and right alignment, apart from the
            // numbered buttons.
            btnReport = AddBarButton("btnReport", "Report", int.MaxValue, null, true, BarItemLinkAlignment.Right);
            btnReport.Visibility = BarItemVisibility.Never;
            btnHelp = AddBarButton("btnHelp", "Help", int.MaxValue, null, false, BarItemLinkAlignment.Right);
            btnHelp.Visibility = BarItemVisibility.Never;
        }
    }
}
