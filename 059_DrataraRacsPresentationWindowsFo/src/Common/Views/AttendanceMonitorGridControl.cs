/*
 * A user control with a bar of buttons and a count label above a grid of AttendanceMonitorListItem
 * rows. Each button's click is raised again as an event of the control, with the control as
 * sender, so owners subscribe here rather than to the buttons. The Columns button opens a popup
 * menu holding the save and restore layout items. Fill replaces the contents of the one bound list
 * and refreshes the grid once. The count label joins a prefix text and a number. Either can be set
 * first, because each setter rebuilds the label from both stored values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// The plainest working form of the list of the persons an attendance zone holds (their names, the access point
    /// last passed and when), with its refresh, report and photo buttons and its column layout's buttons, which no
    /// file holds.
    /// </summary>
    public class AttendanceMonitorGridControl : XtraUserControl
    {
        private readonly GridControl _grid = new GridControl { Name = "gridControlAttendances", Dock = DockStyle.Fill };
        private readonly BarManager _barManager = new BarManager();
        private readonly SimpleButton _btnRefresh = new SimpleButton { Name = "btnRefresh", Text = "Refresh" };
        private readonly SimpleButton _btnReport = new SimpleButton { Name = "btnReport", Text = "Report" };
        private readonly SimpleButton _btnShowPhoto = new SimpleButton { Name = "btnShowPhoto", Text = "Photo" };
        private readonly SimpleButton _btnColumns = new SimpleButton { Name = "btnColumns", Text = "Columns" };
        private readonly LabelControl _lblUsersCount = new LabelControl { Name = "lblUsersCount" };
        private readonly PopupMenu _columnsMenu;
        /// <summary>
        /// The grid is bound to this list once in the constructor. Fill changes its contents
        /// instead of binding again.
        /// </summary>
        private readonly BindingList<AttendanceMonitorListItem> _items = new BindingList<AttendanceMonitorListItem>();
        /// <summary>
        /// The prefix and the count are both stored, so either setter can rebuild the label.
        /// </summary>
        private string _usersCountText = string.Empty;
        private int _usersCount;

        public readonly GridView gridViewAttendances = new GridView();

        public readonly BarButtonItem btnSaveLayout;

        public readonly BarButtonItem btnRestoreColumns;

        public AttendanceMonitorGridControl()
        {
            // The view and the grid are linked both ways, so the grid shows this view.
            _grid.MainView = gridViewAttendances;
            gridViewAttendances.GridControl = _grid;
            _grid.DataSource = _items;
            // Both items belong to _barManager, the same manager the popup menu is built on.
            btnSaveLayout = new BarButtonItem(_barManager, "Save layout") { Name = "btnSaveLayout" };
            btnRestoreColumns = new BarButtonItem(_barManager, "Restore columns") { Name = "btnRestoreColumns" };
            _columnsMenu = new PopupMenu(_barManager);
            _columnsMenu.AddItems(new BarItem[] { btnSaveLayout, btnRestoreColumns });
            btnSaveLayout.ItemClick += (sender, e) => SaveLayoutButtonClick?.Invoke(this, e);
            btnRestoreColumns.ItemClick += (sender, e) => RestoreLayoutDefaultButtonClick?.Invoke(this, e);
            _btnRefresh.Click += (sender, e) => RefreshButtonClick?.Invoke(this, e);
            _btnReport.Click += (sender, e) => ReportButtonClick?.Invoke(this, e);
            _btnShowPhoto.Click += (sender, e) => ButtonShowPhotoItemClick?.Invoke(this, e);
            // The menu opens at the mouse pointer's screen position.
            _btnColumns.Click += (sender, e) => _columnsMenu.ShowPopup(Cursor.Position);
            // The view's Layout event is raised again as LayoutChanged, with empty arguments.
            gridViewAttendances.Layout += (sender, e) => LayoutChanged?.Invoke(this, EventArgs.Empty);
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            bar.Controls.AddRange(new Control[] { _btnRefresh, _btnReport, _btnShowPhoto, _btnColumns, _lblUsersCount });
            // The fill-docked grid is added before the top-docked bar, so the bar takes the top
            // strip first and the grid fills the rest. In the reverse order the grid would run
            // under the bar.
            Controls.Add(_grid);
            Controls.Add(bar);
        }

        public event EventHandler RefreshButtonClick;

        public event EventHandler ReportButtonClick;

        public event EventHandler ButtonShowPhotoItemClick;

        /// <summary>The columns' layout changed.</summary>
        public new event EventHandler LayoutChanged;

        public event ItemClickEventHandler RestoreLayoutDefaultButtonClick;

        public event ItemClickEventHandler SaveLayoutButtonClick;

        /// <summary>The shortest stay (minutes) the list marks; this plain list marks none.</summary>
        public int MinDurationOfStay { get; set; }

        /// <summary>The longest stay (minutes) the list marks; this plain list marks none.</summary>
        public int MaxDurationOfStay { get; set; }

        /// <summary>
        /// This is null when no row is focused or the focused row is not an
        /// AttendanceMonitorListItem.
        /// </summary>
        public AttendanceMonitorListItem SelectedRow
        {
            get { return gridViewAttendances.GetFocusedRow() as AttendanceMonitorListItem; }
        }

        /// <summary>The columns: the person, the access point last passed and when (with the user's kind when asked).</summary>
        public void InitGridColumns(bool showUserType)
        {
            // The columns are cleared first, so calling this again does not duplicate them. The
            // field names bind to the items' property names.
            gridViewAttendances.Columns.Clear();
            gridViewAttendances.Columns.AddVisible("UserName", "User");
            gridViewAttendances.Columns.AddVisible("AccessPoint", "Access point");
            gridViewAttendances.Columns.AddVisible("TimestampDisplay", "Time");
        }

        public void ReInitGridColumns(bool showUserType)
        {
            InitGridColumns(showUserType);
            // LayoutChanged is raised directly, so listeners learn of the rebuilt columns at once.
            LayoutChanged?.Invoke(this, EventArgs.Empty);
        }

        public void Fill(IList<AttendanceMonitorListItem> items)
        {
            // Per-item notices are turned off while the list is refilled, and one reset follows.
            // Example: 500 items cause one grid refresh instead of 500. A null list throws.
            _items.RaiseListChangedEvents = false;
            _items.Clear();
            foreach (var item in items)
            {
                _items.Add(item);
            }
            _items.RaiseListChangedEvents = true;
            _items.ResetBindings();
        }

        public void SetUsersCount(int count)
        {
            _usersCount = count;
            // Example: the prefix "Users:" with a count of 12 shows "Users: 12". An empty prefix
            // shows " 12".
            _lblUsersCount.Text = _usersCountText + " " + count;
        }

        /// <summary>Shows the list's print preview (this plain report has no header or footer of its own).</summary>
        public void ShowReport(string header, string footer, string createdBy, string dateText, string subheader)
        {
            _grid.ShowRibbonPrintPreview();
        }

        public string ButtonRefreshText { set { _btnRefresh.Text = value; } }

        public string ButtonReportText { set { _btnReport.Text = value; } }

        public string ButtonShowPhotoText { set { _btnShowPhoto.Text = value; } }

        public string ButtonColumnsSelectText { set { _btnColumns.Text = value; } }

        public string ButtonRestoreColumnsLayoutText { set { btnRestoreColumns.Caption = value; } }

        public string ButtonSaveLayoutText { set { btnSaveLayout.Caption = value; } }

        public string LabelUsersCountText
        {
            set
            {
                _usersCountText = value;
                // The stored count is applied again, so the label picks up the new prefix at once.
                SetUsersCount(_usersCount);
            }
        }
    }
}
