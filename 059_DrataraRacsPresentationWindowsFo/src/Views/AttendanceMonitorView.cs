// The plainest working form of the attendance monitor, which no designer file holds.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Who is in and who is out of an attendance zone: the zone's entry and exit points, the persons last seen at an
    /// entry point and those last seen at an exit point, now or at a time of the past.
    /// </summary>
    public class AttendanceMonitorView : UserObjectsFilterView, IAttendanceMonitorView
    {
        /// <summary>
        /// Lists the zones given to FillAttendanceZones. ValueMember is ID, so EditValue holds the
        /// chosen zone's id, not the zone object.
        /// </summary>
        private readonly LookUpEdit lueAttendanceZone = new LookUpEdit { Name = "lueAttendanceZone", Width = 250 };
        private readonly LabelControl lblAttendanceZone = new LabelControl { Text = "Attendance zone" };
        private readonly CheckEdit chkHistory = new CheckEdit { Name = "chkHistory", Text = "History" };
        /// <summary>
        /// Hidden until ShowHistoryOptions(true) is called. HistoryDateTime reads its value.
        /// </summary>
        private readonly DateEdit dateHistory = new DateEdit { Name = "dateHistory", Visible = false };
        private readonly GridControl gridControlEntryPoints = new GridControl { Name = "gridControlEntryPoints", Dock = DockStyle.Left, Width = 300 };
        private readonly GridControl gridControlExitPoints = new GridControl { Name = "gridControlExitPoints", Dock = DockStyle.Fill };
        private readonly GroupControl groupIn = new GroupControl { Dock = DockStyle.Left, Width = 500, Text = "In" };
        private readonly GroupControl groupOut = new GroupControl { Dock = DockStyle.Fill, Text = "Out" };
        private readonly GridControl gridControlIn = new GridControl { Name = "gridControlIn", Dock = DockStyle.Fill };
        private readonly GridControl gridControlOut = new GridControl { Name = "gridControlOut", Dock = DockStyle.Fill };
        private readonly GridView gridViewIn = new GridView();
        private readonly GridView gridViewOut = new GridView();
        private readonly LabelControl lblInUsersCaption = new LabelControl { Text = "In:" };
        private readonly LabelControl lblOutUsersCaption = new LabelControl { Text = "Out:" };
        private readonly LabelControl lblInUsersCount = new LabelControl { Name = "lblInUsersCount" };
        private readonly LabelControl lblOutUsersCount = new LabelControl { Name = "lblOutUsersCount" };
        private readonly SimpleButton btnReportIn = new SimpleButton { Text = "Report" };
        private readonly SimpleButton btnReportOut = new SimpleButton { Text = "Report" };
        private readonly SimpleButton btnDeleteIn = new SimpleButton { Text = "Delete" };
        private readonly SimpleButton btnRefreshIn = new SimpleButton { Text = "Refresh" };
        private readonly SimpleButton btnRefreshOut = new SimpleButton { Text = "Refresh" };
        private readonly SimpleButton btnPhotoIn = new SimpleButton { Text = "Photo" };
        private readonly SimpleButton btnPhotoOut = new SimpleButton { Text = "Photo" };
        /// <summary>
        /// These lists are the data sources of the in and out grids, so every add, remove or refill
        /// of them shows in the grids.
        /// </summary>
        private readonly BindingList<AttendanceMonitorListItem> _in = new BindingList<AttendanceMonitorListItem>();
        private readonly BindingList<AttendanceMonitorListItem> _out = new BindingList<AttendanceMonitorListItem>();

        public AttendanceMonitorView()
        {
            Name = "AttendanceMonitorView";
            lueAttendanceZone.Properties.DisplayMember = "Name";
            lueAttendanceZone.Properties.ValueMember = "ID";
            // Every change of the chosen zone is raised, except while
            // SelectFirstAttendanceZoneWithoutRaisingEvent or SetAttendanceZone hold the handler
            // at null.
            lueAttendanceZone.EditValueChanged += (sender, e) => EventsHandler?.OnAttendanceZoneChanged();
            chkHistory.CheckedChanged += (sender, e) => EventsHandler?.OnViewModeChanged();
            // The starting value is set before the handler is attached, so it raises no
            // OnApplySettingsCommand; later edits do.
            dateHistory.EditValue = DateTime.Now;
            dateHistory.EditValueChanged += (sender, e) => EventsHandler?.OnApplySettingsCommand();
            btnReportIn.Click += (sender, e) => EventsHandler?.OnReportInCommand();
            btnReportOut.Click += (sender, e) => EventsHandler?.OnReportOutCommand();
            btnDeleteIn.Click += (sender, e) => EventsHandler?.OnDeleteInCommand();
            btnRefreshIn.Click += (sender, e) => EventsHandler?.OnRefreshInCommand();
            btnRefreshOut.Click += (sender, e) => EventsHandler?.OnRefreshOutCommand();
            btnPhotoIn.Click += (sender, e) => EventsHandler?.OnShowUserPhotoInZone();
            btnPhotoOut.Click += (sender, e) => EventsHandler?.OnShowUserPhotoOutZone();
            // The two point grids share one layout, a Name column and a Description column. They
            // stay empty until FillEntryPoints and FillExitPoints set their data sources.
            foreach (var grid in new[] { gridControlEntryPoints, gridControlExitPoints })
            {
                var view = new GridView();
                grid.MainView = view;
                view.GridControl = grid;
                view.Columns.AddVisible("Name", "Name");
                view.Columns.AddVisible("Description", "Description");
            }
            // The in and out lists each get their own GridView, kept in fields so their focused
            // rows can be read back.
            InitUsersList(gridControlIn, gridViewIn, _in);
            InitUsersList(gridControlOut, gridViewOut, _out);
            // Only the in list reports focus changes. Moving focus in the out list raises nothing,
            // though SelectedItemOnListOut still reads it.
            gridViewIn.FocusedRowChanged += (sender, e) => EventsHandler?.OnListInSelectionChanged();
            groupIn.Controls.Add(gridControlIn);
            // The in bar has a Delete button; the out bar has none.
            groupIn.Controls.Add(Bar(lblInUsersCaption, lblInUsersCount, btnRefreshIn, btnDeleteIn, btnReportIn, btnPhotoIn));
            groupOut.Controls.Add(gridControlOut);
            groupOut.Controls.Add(Bar(lblOutUsersCaption, lblOutUsersCount, btnRefreshOut, btnReportOut, btnPhotoOut));
            // The layout relies on WinForms docking controls in reverse z-order. Within each
            // container the Fill control is added first, which puts it on top of the z-order, so
            // it is docked last and takes only the space its Left or Top siblings leave.
            var users = new Panel { Dock = DockStyle.Fill };
            users.Controls.Add(groupOut);
            users.Controls.Add(groupIn);
            var points = new Panel { Dock = DockStyle.Top, Height = 120 };
            points.Controls.Add(gridControlExitPoints);
            points.Controls.Add(gridControlEntryPoints);
            Controls.Add(users);
            Controls.Add(points);
            Controls.Add(userObjectsFilter);
            // This bar is added last, so it is docked first and sits at the very top; the filter
            // and the points strip are docked after it.
            Controls.Add(Bar(lblAttendanceZone, lueAttendanceZone, chkHistory, dateHistory));
            // Forces the users panel to index 0, the top of the z-order, because the base view may
            // already hold controls. Docked last, the panel fills whatever the bars and the points
            // strip leave.
            Controls.SetChildIndex(users, 0);
        }

        /// <summary>
        /// Builds a 30-pixel-high row docked to the top, with its controls laid out left to right
        /// in the order given.
        /// </summary>
        private static FlowLayoutPanel Bar(params Control[] controls)
        {
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            bar.Controls.AddRange(controls);
            return bar;
        }

        /// <summary>
        /// Binds the grid to its own list and shows three columns by field name: the user, the
        /// access point and the display form of the time.
        /// </summary>
        private static void InitUsersList(GridControl grid, GridView view, BindingList<AttendanceMonitorListItem> items)
        {
            grid.MainView = view;
            view.GridControl = grid;
            view.Columns.AddVisible("UserName", "User");
            view.Columns.AddVisible("AccessPoint", "Access point");
            view.Columns.AddVisible("TimestampDisplay", "Time");
            grid.DataSource = items;
        }

        public new IAttendanceMonitorViewEvents EventsHandler
        {
            // This is a hard cast. Null passes through, so the EventsHandler?. calls are skipped
            // while no handler is set or while it is swapped to null. A handler of any other type
            // throws InvalidCastException.
            get { return (IAttendanceMonitorViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        protected override void RaiseSelectedFilterObjectChanged() => EventsHandler?.OnSelectedFilterObjectChanged();

        public int? SelectedAttendanceZoneId => lueAttendanceZone.EditValue.AsNullableIntValue();

        /// <summary>
        /// Monitoring is the default. Checking History switches to the past view, and every toggle
        /// raises OnViewModeChanged.
        /// </summary>
        public bool IsMonitoringMode => !chkHistory.Checked;

        /// <summary>
        /// Falls back to the current time when the editor holds no DateTime, for example after it
        /// is cleared.
        /// </summary>
        public DateTime HistoryDateTime => dateHistory.EditValue as DateTime? ?? DateTime.Now;

        /// <summary>
        /// Only stored; nothing in this view reads or applies it.
        /// </summary>
        public int[] ViewSettings { get; set; }

        public bool IsAttendanceZoneSelected => SelectedAttendanceZoneId != null;

        /// <summary>
        /// The duration-of-stay members do nothing in this form. Their setters discard the value,
        /// the Modified values read 0, IsAllowedChange reads false and the methods have empty
        /// bodies.
        /// </summary>
        public short MinDurationOfStay { set { } }

        public short MaxDurationOfStay { set { } }

        public short MinDurationOfStayModified => 0;

        public short MaxDurationOfStayModified => 0;

        /// <summary>
        /// Null when the grid has no focused row, for example when the list is empty.
        /// </summary>
        public AttendanceMonitorListItem SelectedItemOnListIn => gridViewIn.GetFocusedRow() as AttendanceMonitorListItem;

        public AttendanceMonitorListItem SelectedItemOnListOut => gridViewOut.GetFocusedRow() as AttendanceMonitorListItem;

        /// <summary>
        /// Wraps the single focused row, so the list holds zero or one item. A selection of several
        /// rows in the grid is not reflected.
        /// </summary>
        public IList<AttendanceMonitorListItem> SelectedItemsOnListIn => SelectedItemOnListIn == null ? new List<AttendanceMonitorListItem>() : new List<AttendanceMonitorListItem> { SelectedItemOnListIn };

        public IList<AttendanceMonitorListItem> SelectedItemsOnListOut => SelectedItemOnListOut == null ? new List<AttendanceMonitorListItem>() : new List<AttendanceMonitorListItem> { SelectedItemOnListOut };

        public void SetLookUpEditMinDurationOfStay(short? minDurationOfStay)
        {
        }

        public void SetLookUpEditMaxDurationOfStay(short? maxDurationOfStay)
        {
        }

        public void EnabledLookUpEditMinDurationOfStay(bool enabled)
        {
        }

        public void EnabledLookUpEditMaxDurationOfStay(bool enabled)
        {
        }

        public void UnCheckMinDurationOfStay()
        {
        }

        public void UnCheckMaxDurationOfStay()
        {
        }

        public bool IsAllowedChangeMinDurationOfStay => false;

        public bool IsAllowedChangeMaxDurationOfStay => false;

        public void FillControls()
        {
        }

        public void FillTimeDurations(IList<KeyValuePair<int, string>> timeDurations)
        {
        }

        public void FillAttendanceZones(IList<AttendanceZone> attendanceZones)
        {
            // SelectFirstAttendanceZoneWithoutRaisingEvent later reads this same data source back
            // as an IList<AttendanceZone>.
            lueAttendanceZone.Properties.DataSource = attendanceZones;
        }

        public void SelectFirstAttendanceZoneWithoutRaisingEvent()
        {
            // Null when the data source was never set or is not an IList<AttendanceZone>; in that
            // case no zone is chosen.
            var zones = lueAttendanceZone.Properties.DataSource as IList<AttendanceZone>;
            // Swapping the base handler to null makes the EditValueChanged lambda's
            // EventsHandler?. call do nothing, so choosing the zone here raises no
            // OnAttendanceZoneChanged. The handler is put back right after.
            var handler = base.EventsHandler;
            base.EventsHandler = null;
            // Picks the first zone's id: for zones with ids 7 and 3 that is 7, and for an empty
            // list it is null. The object cast lets the int and null share one conditional.
            lueAttendanceZone.EditValue = zones != null && zones.Count > 0 ? (object)zones[0].ID : null;
            base.EventsHandler = handler;
        }

        /// <summary>Chooses the zone without telling the presenter, which loads it next.</summary>
        public void SetAttendanceZone(int id)
        {
            // Uses the same swap as SelectFirstAttendanceZoneWithoutRaisingEvent. The id is set as
            // given, with no check that the list holds it.
            var handler = base.EventsHandler;
            base.EventsHandler = null;
            lueAttendanceZone.EditValue = id;
            base.EventsHandler = handler;
        }

        public void FillEntryPoints(IList<AccessPoint> entryPoints) => gridControlEntryPoints.DataSource = entryPoints;

        public void FillExitPoints(IList<AccessPoint> exitPoints) => gridControlExitPoints.DataSource = exitPoints;

        public void FillInUsers(IList<AttendanceMonitorListItem> items) => Fill(_in, items);

        public void FillOutUsers(IList<AttendanceMonitorListItem> items) => Fill(_out, items);

        /// <summary>
        /// Suspends change notifications while clearing and refilling, then sends a single reset.
        /// For 200 items the grid gets one refresh instead of 201 notifications (one for the clear
        /// and one per add).
        /// </summary>
        private static void Fill(BindingList<AttendanceMonitorListItem> list, IList<AttendanceMonitorListItem> items)
        {
            list.RaiseListChangedEvents = false;
            list.Clear();
            foreach (var item in items)
            {
                list.Add(item);
            }
            list.RaiseListChangedEvents = true;
            // This must come after notifications are turned back on; without it the grid keeps
            // showing the old rows.
            list.ResetBindings();
        }

        /// <summary>
        /// The count is shown as given; it is not derived from the rows in the list.
        /// </summary>
        public void SetInUsersCount(int inUsersCount) => lblInUsersCount.Text = inUsersCount.ToString();

        public void SetOutUsersCount(int outUsersCount) => lblOutUsersCount.Text = outUsersCount.ToString();

        /// <summary>
        /// Unlike FillInUsers, these methods add or remove one item at a time, and each item raises
        /// its own grid notification.
        /// </summary>
        public void AddInUsers(List<AttendanceMonitorListItem> items) => items.ForEach(AddInUser);

        public void AddOutUsers(List<AttendanceMonitorListItem> items) => items.ForEach(AddOutUser);

        public void RemoveInUsers(List<AttendanceMonitorListItem> items) => items.ForEach(RemoveInUser);

        public void RemoveOutUsers(List<AttendanceMonitorListItem> items) => items.ForEach(RemoveOutUser);

        public void AddInUser(AttendanceMonitorListItem item) => _in.Add(item);

        public void AddOutUser(AttendanceMonitorListItem item) => _out.Add(item);

        /// <summary>
        /// BindingList.Remove drops the first item equal to this one, using
        /// AttendanceMonitorListItem's Equals, and does nothing when none matches.
        /// </summary>
        public void RemoveInUser(AttendanceMonitorListItem item) => _in.Remove(item);

        public void RemoveOutUser(AttendanceMonitorListItem item) => _out.Remove(item);

        public void ShowValidatingErrors(ValidationResult validationResult) => ShowErrors(validationResult);

        public void ClearValidatingErrors() => ClearErrors();

        /// <summary>
        /// The header, footer and other texts are not used; the preview prints the in grid as it is
        /// shown.
        /// </summary>
        public void ShowInReport(string header, string footer, string reportCreatedBy, string reportDateText, string subheader) => gridControlIn.ShowRibbonPrintPreview();

        public void ShowOutReport(string header, string footer, string reportCreatedBy, string reportDateText, string subheader) => gridControlOut.ShowRibbonPrintPreview();

        /// <summary>
        /// Shows or hides only the date editor; the History check box stays visible.
        /// </summary>
        public void ShowHistoryOptions(bool show) => dateHistory.Visible = show;

        public void ShowChangesCommitNotification()
        {
        }

        public void HideChangesCommitNotification()
        {
        }

        /// <summary>The plain lists keep no layout of their own.</summary>
        public byte[] GetListInLayout() => new byte[0];

        public void RestoreListInLayout(byte[] layout)
        {
        }

        /// <summary>
        /// Returns an empty array, like GetListInLayout. The Restore methods ignore what they are
        /// given, and the column and layout methods below do nothing.
        /// </summary>
        public byte[] GetListOutLayout() => new byte[0];

        public void RestoreListOutLayout(byte[] layout)
        {
        }

        public void ReInitGridInColumns()
        {
        }

        public void ReInitGridOutColumns()
        {
        }

        public void UpdateViewSettingsFromView()
        {
        }

        public void SetListInSaveLayoutButtonEnabled(bool enabled)
        {
        }

        public void SetListOutSaveLayoutButtonEnabled(bool enabled)
        {
        }

        public void SetListInRestoreColumnsButtonEnabled(bool enabled)
        {
        }

        public void SetListOutRestoreColumnsButtonEnabled(bool enabled)
        {
        }

        /// <summary>The photo (or the text that tells there is none) in a window of its own.</summary>
        public void ShowUserPhoto(byte[] photo, string keyPhotoSvg, string formCaption, string nullPhotoText, string closeText)
        {
            var form = new XtraForm { Text = formCaption, Width = 320, Height = 400 };
            // A null or empty photo shows nullPhotoText instead. Any other bytes are decoded by
            // Image.FromStream, which throws ArgumentException when they are not an image.
            // keyPhotoSvg and closeText are not used.
            if (photo != null && photo.Length > 0)
            {
                form.Controls.Add(new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, Image = Image.FromStream(new MemoryStream(photo)) });
            }
            else
            {
                form.Controls.Add(new LabelControl { Dock = DockStyle.Fill, Text = nullPhotoText });
            }
            // The window is modeless and owned by this view, so the call returns at once and
            // several photo windows can be open together.
            form.Show(this);
        }

        public string LabelAttendanceZone { set { lblAttendanceZone.Text = value; } }

        /// <summary>
        /// Sets the caption label in front of the in count, not the count itself, which
        /// SetInUsersCount writes.
        /// </summary>
        public string LabelInUsersCount { set { lblInUsersCaption.Text = value; } }

        public string LabelOutUsersCount { set { lblOutUsersCaption.Text = value; } }

        public string GroupAttendanceZoneText { set { } }

        public string GroupInUsersText { set { groupIn.Text = value; } }

        public string GroupOutUsersText { set { groupOut.Text = value; } }

        public string ButtonApplyText { set { } }

        /// <summary>
        /// One text goes to both report buttons; the refresh and photo texts below work the same
        /// way.
        /// </summary>
        public string ButtonReportText { set { btnReportIn.Text = btnReportOut.Text = value; } }

        /// <summary>
        /// Only the in list has a Delete button.
        /// </summary>
        public string ButtonDeleteText { set { btnDeleteIn.Text = value; } }

        public string ButtonRefreshText { set { btnRefreshIn.Text = btnRefreshOut.Text = value; } }

        public string ButtonShowPhotoText { set { btnPhotoIn.Text = btnPhotoOut.Text = value; } }

        /// <summary>
        /// The point grids have no labels, so these captions and the point column caption setters
        /// discard their values.
        /// </summary>
        public string LabelEntryPoints { set { } }

        public string LabelExitPoints { set { } }

        public string GridAccessPointColumnNameCaption { set { } }

        public string GridAccessPointColumnDescriptionCaption { set { } }

        /// <summary>
        /// The lookup shows this text while no zone is chosen.
        /// </summary>
        public string ComboBoxAttendanceZoneEmptyText { set { lueAttendanceZone.Properties.NullText = value; } }

        /// <summary>
        /// Only stored; nothing in this view reads it, since the view has a single History check
        /// box.
        /// </summary>
        public string ViewModeMonitoringText { get; set; }

        public string ViewModeHistoryText { get; set; }

        public string GroupSettingsText { set { } }

        public string GroupWhoText { set { } }

        public string GroupModeText { set { } }

        /// <summary>
        /// The mode label becomes the History check box's own text.
        /// </summary>
        public string LabelMode { set { chkHistory.Text = value; } }

        public string LabelDateAndTime { set { } }

        public string ButtonColumnsSelectText { set { } }

        public string ButtonRestoreColumnsLayoutText { set { } }

        public string ButtonSaveLayoutText { set { } }

        /// <summary>
        /// Discarded, as are the remaining captions, which have no control here.
        /// </summary>
        public string ChangesCommitRequiredNotificationText { set { } }

        public string ShowUsersInLabel { set { } }

        public string ShowUsersOutLabel { set { } }

        public string ViewSettingsLabel { set { } }

        public string LabelItemMinDurationOfStay { set { } }

        public string LabelItemMaxDurationOfStay { set { } }
    }
}
