// The plainest working form of the attendance report, which no designer file holds.
using System;
using System.Collections.Generic;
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
    /// The attendance of the persons in an attendance zone between two days: a row a person, the focused person's
    /// totals and stays, and the reports (each in a window of its own with its rows).
    /// </summary>
    public class AttendanceReportView : UserObjectsFilterView, IAttendanceReportView
    {
        /// <summary>
        /// Each editor's Tag names the property that reads it: AttendanceZoneId, StartDate or
        /// EndDate. ShowValidatingErrors hands all three editors to ShowErrors.
        /// </summary>
        private readonly LookUpEdit lueAttendanceZone = new LookUpEdit { Name = "lueAttendanceZone", Width = 250, Tag = "AttendanceZoneId" };
        private readonly DateEdit dateStart = new DateEdit { Name = "dateStart", Tag = "StartDate" };
        private readonly DateEdit dateEnd = new DateEdit { Name = "dateEnd", Tag = "EndDate" };
        private readonly LabelControl lblAttendanceZones = new LabelControl { Text = "Attendance zone" };
        private readonly LabelControl lblStartDate = new LabelControl { Text = "From" };
        private readonly LabelControl lblEndDate = new LabelControl { Text = "To" };
        private readonly SimpleButton btnLoad = new SimpleButton { Name = "btnLoad", Text = "Load" };
        private readonly SimpleButton btnReport = new SimpleButton { Name = "btnReport", Text = "Report" };
        private readonly SimpleButton btnUserReport = new SimpleButton { Name = "btnUserReport", Text = "User report" };
        private readonly SimpleButton btnFirstLastReport = new SimpleButton { Name = "btnFirstLastReport", Text = "First and last" };
        private readonly SimpleButton btnFirstLastDetailedReport = new SimpleButton { Name = "btnFirstLastDetailedReport", Text = "First and last by user" };
        private readonly SimpleButton btnDetailedAttendanceReport = new SimpleButton { Name = "btnDetailedAttendanceReport", Text = "Stays" };
        /// <summary>
        /// The list group fills the view; the details group is a 200-pixel strip at the bottom.
        /// </summary>
        private readonly GroupControl groupList = new GroupControl { Dock = DockStyle.Fill, Text = "Users" };
        private readonly GroupControl groupDetails = new GroupControl { Dock = DockStyle.Bottom, Height = 200, Text = "Details" };
        private readonly GridControl gridControl = new GridControl { Name = "gridControl", Dock = DockStyle.Fill };
        private readonly GridView gridView = new GridView();
        private readonly GridControl gridControlDetails = new GridControl { Name = "gridControlDetails", Dock = DockStyle.Fill };
        private readonly LabelControl lblDetails = new LabelControl { Name = "lblDetails", Dock = DockStyle.Top };
        /// <summary>
        /// Kept as a field so HideGroupWhere can hide the zone, dates and Load row.
        /// </summary>
        private readonly FlowLayoutPanel where = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };

        public AttendanceReportView()
        {
            Name = "AttendanceReportView";
            lueAttendanceZone.Properties.DisplayMember = "Name";
            lueAttendanceZone.Properties.ValueMember = "ID";
            // Raised on every zone change, except inside
            // SelectFirstAttendanceZoneWithoutRaisingEvent, which holds the handler at null.
            lueAttendanceZone.EditValueChanged += (sender, e) => EventsHandler?.OnAttendanceZoneChanged();
            // The default range is the last seven days. DateTime.Today is midnight, so if today is
            // day 10 the range runs from day 3 to day 10, both at midnight.
            dateStart.EditValue = DateTime.Today.AddDays(-7);
            dateEnd.EditValue = DateTime.Today;
            // Only this button asks for a load; the date editors raise no events.
            btnLoad.Click += (sender, e) => EventsHandler?.OnLoadCommand();
            btnReport.Click += (sender, e) => EventsHandler?.OnReportCommand();
            // The user report button raises OnDetailsTableViewReportCommand; each other report
            // button raises its like-named command.
            btnUserReport.Click += (sender, e) => EventsHandler?.OnDetailsTableViewReportCommand();
            btnFirstLastReport.Click += (sender, e) => EventsHandler?.OnFirstLastReportCommand();
            btnFirstLastDetailedReport.Click += (sender, e) => EventsHandler?.OnFirstLastDetailedReportCommand();
            btnDetailedAttendanceReport.Click += (sender, e) => EventsHandler?.OnDetailedAttendanceReportCommand();
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            // Each field name is also the column's starting caption. The GridColumn...Caption
            // setters look columns up by these same strings, so a renamed field must be renamed
            // there too, or those setters fail on a missing column.
            foreach (var field in new[] { "UserName", "UserFirstName", "UserLastName", "TotalTime", "DaysCount", "EntryCount", "ExitCount" })
            {
                gridView.Columns.AddVisible(field, field);
            }
            // Focus changes in the users list raise OnSelectedRowChanged. UpdateReportDetails and
            // ClearReportDetails fill or empty the details pane.
            gridView.FocusedRowChanged += (sender, e) => EventsHandler?.OnSelectedRowChanged();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            // The button row is added after the grid, so this Top row is docked before the Fill
            // grid and sits above it.
            buttons.Controls.AddRange(new Control[] { btnReport, btnUserReport, btnFirstLastReport, btnFirstLastDetailedReport, btnDetailedAttendanceReport });
            where.Controls.AddRange(new Control[] { lblAttendanceZones, lueAttendanceZone, lblStartDate, dateStart, lblEndDate, dateEnd, btnLoad });
            groupList.Controls.Add(gridControl);
            groupList.Controls.Add(buttons);
            groupDetails.Controls.Add(gridControlDetails);
            // Within the details group the label is added after the grid, so it docks on top and
            // the grid fills the rest.
            groupDetails.Controls.Add(lblDetails);
            // Docking runs in reverse z-order: the where bar, added last, is docked first at the
            // top, and the details group docks to the bottom.
            Controls.Add(groupList);
            Controls.Add(groupDetails);
            Controls.Add(userObjectsFilter);
            Controls.Add(where);
            // Puts the Fill list group at index 0 so it is docked last and takes the space between
            // the top bars and the details pane.
            Controls.SetChildIndex(groupList, 0);
        }

        public new IAttendanceReportViewEvents EventsHandler
        {
            // This is a hard cast. Null passes through, so the EventsHandler?. calls are skipped.
            // A handler of any other type throws InvalidCastException.
            get { return (IAttendanceReportViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        protected override void RaiseSelectedFilterObjectChanged() => EventsHandler?.OnSelectedFilterObjectChanged();

        public void FillControls(IEnumerable<UserAttendanceReport> personAttendanceReports)
        {
            // ToList runs the sequence once and gives the grid an indexable list. Later additions
            // to or removals from the caller's source do not reach the grid.
            gridControl.DataSource = personAttendanceReports.ToList();
        }

        public void FillAttendanceZones(IList<AttendanceZone> attendanceZones)
        {
            // SelectFirstAttendanceZoneWithoutRaisingEvent reads this data source back as an
            // IList<AttendanceZone>; a list of another type leaves no zone chosen.
            lueAttendanceZone.Properties.DataSource = attendanceZones;
        }

        public void SelectFirstAttendanceZoneWithoutRaisingEvent()
        {
            var zones = lueAttendanceZone.Properties.DataSource as IList<AttendanceZone>;
            // Swapping the base handler to null silences the EditValueChanged lambda while the
            // first zone is chosen. An empty or unset zone list gives null.
            var handler = base.EventsHandler;
            base.EventsHandler = null;
            // The object cast lets the boxed id and null share one conditional.
            lueAttendanceZone.EditValue = zones != null && zones.Count > 0 ? (object)zones[0].ID : null;
            base.EventsHandler = handler;
        }

        public int? AttendanceZoneId => lueAttendanceZone.EditValue.AsNullableIntValue();

        /// <summary>
        /// Null when the editor holds no DateTime, for example after it is cleared.
        /// </summary>
        public DateTime? StartDate => dateStart.EditValue as DateTime?;

        public DateTime? EndDate => dateEnd.EditValue as DateTime?;

        /// <summary>
        /// Null when no row is focused.
        /// </summary>
        public string SelectedPersonName => (gridView.GetFocusedRow() as UserAttendanceReport)?.UserName;

        /// <summary>
        /// These report texts are only stored; nothing in this view reads them.
        /// </summary>
        public string ReportCreatedBy { get; set; }

        public string ReportDateText { get; set; }

        public string ReportFooter { get; set; }

        /// <summary>
        /// Unlike ClearValidatingErrors, this hands the three criteria editors to ShowErrors along
        /// with the result.
        /// </summary>
        public void ShowValidatingErrors(ValidationResult validationResult) => ShowErrors(validationResult, lueAttendanceZone, dateStart, dateEnd);

        public void ClearValidatingErrors() => ClearErrors();

        public void UpdateReportDetails(UserAttendanceReport attendanceReport)
        {
            // Builds the summary line. With user name u1, 5 days, 12 entries and 11 exits it reads
            // "u1: <total> (5, 12/11)", where the total is written by TotalTime's ToString.
            lblDetails.Text = string.Format("{0}: {1} ({2}, {3}/{4})", attendanceReport.UserName, attendanceReport.TotalTime, attendanceReport.DaysCount,
                attendanceReport.EntryCount, attendanceReport.ExitCount);
            gridControlDetails.DataSource = attendanceReport.Attendances;
        }

        public void ClearReportDetails()
        {
            lblDetails.Text = string.Empty;
            // Unbinds the details grid so it shows no rows.
            gridControlDetails.DataSource = null;
        }

        /// <summary>
        /// This form has no scheduler, so the range is ignored.
        /// </summary>
        public void SetSchedulerDataRange(DateTime start, DateTime end)
        {
        }

        public void ShowFirstLastReport(IList<FirstLastReportData> result, string fromDate, string toDate, string attendanceZone)
        {
            // Each report goes to ShowReportWindow with its own caption property. That property is
            // null until set, and string.Format then writes it as empty.
            ShowReportWindow(FirstLastReportFormCaption, result, fromDate, toDate, attendanceZone);
        }

        public void ShowFirstLastDetailedReport(IList<FirstLastDetailedReportData> firstLastDetailedReportData, string fromDate, string toDate, string attendanceZoneName)
        {
            // The zone parameter is named attendanceZoneName here, but it lands in the same
            // caption place as in the other reports.
            ShowReportWindow(FirstLastDetailedReportFormCaption, firstLastDetailedReportData, fromDate, toDate, attendanceZoneName);
        }

        public void ShowDetailedAttendanceReport(IList<DetailedAttendanceReportData> detailedReportData, string fromDate, string toDate, string attendanceZoneName)
        {
            ShowReportWindow(DetailedReportFormCaption, detailedReportData, fromDate, toDate, attendanceZoneName);
        }

        public void ShowReport(string fromDate, string toDate, string attendanceZone)
        {
            // The dates and zone are not used; the preview prints the users grid as it is shown.
            gridControl.ShowRibbonPrintPreview();
        }

        public void ShowUserAttendanceReport(string fromDate, string toDate, string attendanceZone, string personName)
        {
            // Prints the details grid, which holds the focused user's rows. personName and the
            // other texts are not used.
            gridControlDetails.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Hides the whole criteria row, Load button included, so the user can no longer change the
        /// zone or dates.
        /// </summary>
        public void HideGroupWhere()
        {
            where.Visible = false;
        }

        /// <summary>A window of its own with the rows of a report, its caption naming the zone and the days.</summary>
        private void ShowReportWindow(string caption, object rows, string fromDate, string toDate, string attendanceZone)
        {
            // Each call creates a fresh grid and GridView with no columns declared here; the rows
            // are bound as they are.
            var grid = new GridControl { Dock = DockStyle.Fill };
            var view = new GridView();
            grid.MainView = view;
            view.GridControl = grid;
            grid.DataSource = rows;
            // For caption R, zone Z and dates A and B, the window caption is "R Z: A - B". The
            // window is modeless and owned by this view, so each call opens another one.
            var form = new XtraForm { Text = string.Format("{0} {1}: {2} - {3}", caption, attendanceZone, fromDate, toDate), Width = 800, Height = 500 };
            form.Controls.Add(grid);
            form.Show(this);
        }

        public string LabelStartDate { set { lblStartDate.Text = value; } }

        public string LabelEndDate { set { lblEndDate.Text = value; } }

        public string GroupListText { set { groupList.Text = value; } }

        public string GroupoDetailsText { set { groupDetails.Text = value; } }

        public string GroupWhereText { set { } }

        public string GroupWhenText { set { } }

        public string GroupWhoText { set { } }

        public string GroupFilterSettingsText { set { } }

        public string ButtonLoadText { set { btnLoad.Text = value; } }

        public string NextAttendanceCaption { set { } }

        public string PreviousAttendanceCaption { set { } }

        public string LabelAttendanceZones { set { lblAttendanceZones.Text = value; } }

        /// <summary>
        /// Each caption setter indexes Columns by field name. If the column is missing, the indexer
        /// yields null and the assignment throws NullReferenceException.
        /// </summary>
        public string GridColumnUserNameCaption { set { gridView.Columns["UserName"].Caption = value; } }

        public string GridColumnUserFirstNameCaption { set { gridView.Columns["UserFirstName"].Caption = value; } }

        public string GridColumnUserLastNameCaption { set { gridView.Columns["UserLastName"].Caption = value; } }

        public string GridColumnTotalTimeCaption { set { gridView.Columns["TotalTime"].Caption = value; } }

        public string GridColumnDaysCountCaption { set { gridView.Columns["DaysCount"].Caption = value; } }

        public string GridColumnEntryCountCaption { set { gridView.Columns["EntryCount"].Caption = value; } }

        public string GridColumnExitCountCaption { set { gridView.Columns["ExitCount"].Caption = value; } }

        /// <summary>
        /// There are no such columns or labels here, so these setters discard their values.
        /// </summary>
        public string GridColumnUserIdCaption { set { } }

        public string GridColumnUserExternalIdCaption { set { } }

        public string LabelUserId { set { } }

        public string LabelUserName { set { } }

        public string LabelUserExternalId { set { } }

        public string LabelTotalTime { set { } }

        public string LabelEntriesCount { set { } }

        public string LabelExistsCount { set { } }

        public string LabelDaysCount { set { } }

        /// <summary>
        /// The lookup shows this text while no zone is chosen.
        /// </summary>
        public string ComboBoxAttendanceZoneNullText { set { lueAttendanceZone.Properties.NullText = value; } }

        /// <summary>
        /// Only stored. Of the stored report texts, just the three FormCaption properties are read,
        /// each by its Show...Report method.
        /// </summary>
        public string EventNotExistText { get; set; }

        public string AttendanceDurationText { get; set; }

        public string AttendanceReportPrintText { get; set; }

        public string AttendanceReportHeaderText { get; set; }

        public string AttendanceReportFromText { get; set; }

        public string AttendanceReportToText { get; set; }

        public string AttendanceReportAreaText { get; set; }

        public string UserAttendanceReportPrintText { get; set; }

        public string UserAttendanceReportHeaderText { get; set; }

        public string UserAttendanceReportUserNameText { get; set; }

        public string UserAttendanceReportFromText { get; set; }

        public string UserAttendanceReportToText { get; set; }

        public string UserAttendanceReportAreaText { get; set; }

        public string ButtonReportText { set { btnReport.Text = value; } }

        public string ButtonUserReportText { set { btnUserReport.Text = value; } }

        public string ButtonFirstLastReportText { set { btnFirstLastReport.Text = value; } }

        public string ButtonFirstLastDetailedReportText { set { btnFirstLastDetailedReport.Text = value; } }

        public string ButtonDetailedAttendanceReportText { set { btnDetailedAttendanceReport.Text = value; } }

        /// <summary>
        /// ShowFirstLastReport reads this as its window caption.
        /// </summary>
        public string FirstLastReportFormCaption { get; set; }

        public string FirstLastReportLabelAttendanceZone { get; set; }

        public string FirstLastReportLabelFrom { get; set; }

        public string FirstLastReportLabelTo { get; set; }

        public string FirstLastReportGroupReportText { get; set; }

        public string FirstLastReportGridColumnDateCaption { get; set; }

        public string FirstLastReportGridColumnFirstEntryCaption { get; set; }

        public string FirstLastReportGridColumnFirstUserCaption { get; set; }

        public string FirstLastReportGridColumnLastExitCaption { get; set; }

        public string FirstLastReportGridColumnTimeCaption { get; set; }

        public string FirstLastReportGridColumnLastUserCaption { get; set; }

        public string FirstLastReportButtonOKText { get; set; }

        public string FirstLastReportButtonReportText { get; set; }

        public string FirstLastReportHeaderText { get; set; }

        /// <summary>
        /// ShowFirstLastDetailedReport reads this as its window caption.
        /// </summary>
        public string FirstLastDetailedReportFormCaption { get; set; }

        public string FirstLastDetailedReportGroupReportText { get; set; }

        public string FirstLastDetailedReportReportHeaderText { get; set; }

        public string FirstLastDetailedReportGridColumnUserCaption { get; set; }

        public string DetailedReportReportHeaderText { get; set; }

        public string DetailedReportGridColumnEntryCaption { get; set; }

        public string DetailedReportGridColumnExitCaption { get; set; }

        /// <summary>
        /// ShowDetailedAttendanceReport reads this as its window caption.
        /// </summary>
        public string DetailedReportFormCaption { get; set; }

        public string DetailedReportGroupReportText { get; set; }

        /// <summary>
        /// Discarded: these captions belong to no control here.
        /// </summary>
        public string SearchText { set { } }

        public string GroupPreviewText { set { } }

        public string ButtonTableViewText { set { } }

        public string ButtonCalendarViewText { set { } }

        public string GridColumnDateText { set { } }

        public string GridColumnEntryDateTimeText { set { } }

        public string GridColumnExitDateTimeText { set { } }

        public string GridColumnDurationText { set { } }

        public string NoneEntryText { set { } }

        public string NoneExitText { set { } }
    }
}
