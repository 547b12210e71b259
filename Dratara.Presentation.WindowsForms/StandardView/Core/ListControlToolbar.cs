using DevExpress.XtraBars;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// The toolbar of a list view: add, edit, delete, delete all, select all, refresh, report and help (and the
    /// hidden select columns, restore columns and save layout), then the view's own items.
    /// </summary>
    public class ListControlToolbar : BaseToolbar
    {
        public BarButtonItem btnAdd;
        public BarButtonItem btnEdit;
        public BarButtonItem btnDelete;
        public BarButtonItem btnDeleteAll;
        public BarButtonItem btnSelectAll;
        public BarButtonItem btnReport;
        public BarButtonItem btnRefresh;
        public BarButtonItem btnHelp;
        public BarButtonItem btnSelectColumns;
        public BarButtonItem btnRestoreColumns;
        public BarButtonItem btnSaveLayout;

        public ListControlToolbar()
        {
            Name = "ListControlToolbar";
            btnAdd = CreateButton("btnAdd", "Add", 1);
            btnEdit = CreateButton("btnEdit", "Edit", 2);
            btnDelete = CreateButton("btnDelete", "Delete", 3);
            btnDeleteAll = CreateButton("btnDeleteAll", "Delete all", 3);
            btnDeleteAll.Visibility = BarItemVisibility.Never;
            btnSelectAll = CreateButton("btnSelectAll", "Select all", 3);
            btnSelectAll.Visibility = BarItemVisibility.Never;
            btnRefresh = CreateButton("btnRefresh", "Refresh", 4);
            btnReport = AddBarButton("btnReport", "Report", int.MaxValue, null, true, BarItemLinkAlignment.Right);
            btnReport.Visibility = BarItemVisibility.Never;
            btnHelp = AddBarButton("btnHelp", "Help", int.MaxValue, null, false, BarItemLinkAlignment.Right);
            btnHelp.Visibility = BarItemVisibility.Never;
            // hidden, as no plain list offers them; a view that shows one gives it its command
            btnSelectColumns = AddBarButton("btnSelectColumns", "Select columns", int.MaxValue, null, false, BarItemLinkAlignment.Right);
            btnSelectColumns.Visibility = BarItemVisibility.Never;
            btnRestoreColumns = AddBarButton("btnRestoreColumns", "Restore columns", int.MaxValue, null, false, BarItemLinkAlignment.Right);
            btnRestoreColumns.Visibility = BarItemVisibility.Never;
            btnSaveLayout = AddBarButton("btnSaveLayout", "Save layout", int.MaxValue, null, false, BarItemLinkAlignment.Right);
            btnSaveLayout.Visibility = BarItemVisibility.Never;
        }

        public string ReportButtonCaption
        {
            get { return btnReport.Caption; }
            set { btnReport.Caption = value; }
        }
    }
}
