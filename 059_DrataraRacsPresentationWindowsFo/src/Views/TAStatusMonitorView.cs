// The plainest working form of the time and attendance statuses monitor, which no designer file holds.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The time and attendance statuses of an attendance zone over the hours back chosen, for the groups or persons
    /// chosen.
    /// </summary>
    public class TAStatusMonitorView : UserObjectsFilterView, ITAStatusMonitorView
    {
        private readonly LookUpEdit lueAttendanceZone = new LookUpEdit { Name = "lueAttendanceZone", Width = 300 };
        private readonly ComboBoxEdit cmbBackwardMonitoringTime = new ComboBoxEdit { Name = "cmbBackwardMonitoringTime" };
        private readonly LabelControl lblAttendanceZones = new LabelControl { Text = "Attendance zone" };
        private readonly LabelControl lblBackwardMonitoringTime = new LabelControl { Text = "Hours back" };
        private readonly SimpleButton btnLoad = new SimpleButton { Name = "btnLoad", Text = "Load" };
        private readonly SimpleButton btnReport = new SimpleButton { Name = "btnReport", Text = "Report" };
        private readonly GroupControl groupStatuses = new GroupControl { Dock = DockStyle.Fill, Text = "Statuses" };
        private readonly GridControl gridControl = new GridControl { Name = "gridControl", Dock = DockStyle.Fill };
        private readonly GridView gridView = new GridView();
        /// <summary>
        /// This list is the grid's data source: adding to it or clearing it updates the grid, so
        /// the fill methods never touch the grid itself.
        /// </summary>
        private readonly BindingList<TAStatusData> _statuses = new BindingList<TAStatusData>();

        public TAStatusMonitorView()
        {
            Name = "TAStatusMonitorView";
            // The lookup shows each zone's Name, while its EditValue holds the zone's ID, which
            // AttendanceZoneId reads back.
            lueAttendanceZone.Properties.DisplayMember = "Name";
            lueAttendanceZone.Properties.ValueMember = "ID";
            // Every EditValue change raises OnAttendanceZoneChanged, whether the user or code
            // makes it; SelectFirstAttendanceZoneWithoutRaisingEvent is the one place that
            // suppresses it.
            lueAttendanceZone.EditValueChanged += (sender, e) => EventsHandler?.OnAttendanceZoneChanged();
            btnLoad.Click += (sender, e) => EventsHandler?.OnLoadCommand();
            btnReport.Click += (sender, e) => EventsHandler?.OnReportCommand();
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            gridControl.DataSource = _statuses;
            gridView.FocusedRowChanged += (sender, e) => EventsHandler?.OnSelectedRowChanged();
            // The top strip holds the zone, the hours back and both buttons in one row.
            var where = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            where.Controls.AddRange(new Control[] { lblAttendanceZones, lueAttendanceZone, lblBackwardMonitoringTime, cmbBackwardMonitoringTime, btnLoad, btnReport });
            groupStatuses.Controls.Add(gridControl);
            Controls.Add(groupStatuses);
            Controls.Add(userObjectsFilter);
            Controls.Add(where);
            // WinForms docks children from the highest index down, so at index 0 the statuses
            // group is docked last and fills whatever space the top strip and the filter leave.
            Controls.SetChildIndex(groupStatuses, 0);
        }

        /// <summary>
        /// Typed view of the base handler, which every event lambda above reads.
        /// </summary>
        public new ITAStatusMonitorViewEvents EventsHandler
        {
            get { return (ITAStatusMonitorViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        protected override void RaiseSelectedFilterObjectChanged() => EventsHandler?.OnSelectedFilterObjectChanged();

        /// <summary>
        /// Replaces the rows: it clears the list, then appends the new ones.
        /// </summary>
        public void FillStatusesGrid(IList<TAStatusData> statusesData)
        {
            ClearStatusesGrid();
            AddStatuses(statusesData);
        }

        public void FillAttendanceZones(IList<AttendanceZone> attendanceZones)
        {
            lueAttendanceZone.Properties.DataSource = attendanceZones;
        }

        /// <summary>The names of the objects come through the filter (FillObjects with its selectAll).</summary>
        public void FillObjects(IList<NamedEntityBase> objects) => FillObjects(objects, false);

        /// <summary>
        /// Replaces the choices and preselects the first one; for example, {1, 8, 24} offers 1, 8
        /// and 24 with 1 chosen, so BackwardMonitoringTime reads 1. An empty array adds no choice
        /// and preselects nothing.
        /// </summary>
        public void FillBackwardMonitoringTime(int[] hours)
        {
            cmbBackwardMonitoringTime.Properties.Items.Clear();
            cmbBackwardMonitoringTime.Properties.Items.AddRange(hours.Cast<object>().ToArray());
            if (hours.Length > 0)
            {
                cmbBackwardMonitoringTime.EditValue = hours[0];
            }
        }

        /// <summary>
        /// Clears the base handler while EditValue is set, so the lambda's EventsHandler?. finds
        /// null and OnAttendanceZoneChanged is not raised, then puts the handler back. With no
        /// zones, or with a data source that is not a list of zones, the selection is cleared.
        /// </summary>
        public void SelectFirstAttendanceZoneWithoutRaisingEvent()
        {
            var zones = lueAttendanceZone.Properties.DataSource as IList<AttendanceZone>;
            var handler = base.EventsHandler;
            base.EventsHandler = null;
            lueAttendanceZone.EditValue = zones != null && zones.Count > 0 ? (object)zones[0].ID : null;
            base.EventsHandler = handler;
        }

        /// <summary>
        /// Appends without clearing; statusesData must not be null, because foreach over null
        /// throws.
        /// </summary>
        public void AddStatuses(IList<TAStatusData> statusesData)
        {
            foreach (var status in statusesData)
            {
                _statuses.Add(status);
            }
        }

        public int? AttendanceZoneId => lueAttendanceZone.EditValue.AsNullableIntValue();

        /// <summary>
        /// Gives 0 whenever the conversion yields null, for example when no hour is chosen.
        /// </summary>
        public int BackwardMonitoringTime => cmbBackwardMonitoringTime.EditValue.AsNullableIntValue() ?? 0;

        public void ShowValidatingErrors(ValidationResult validationResult) => ShowErrors(validationResult);

        public void ClearValidatingErrors() => ClearErrors();

        /// <summary>
        /// Opens a ribbon print preview of the grid as it stands.
        /// </summary>
        public void ShowReport(string fromDate, string toDate, string attendanceZone, string reportCreatedBy, string reportDateText, string reportFooter)
        {
            gridControl.ShowRibbonPrintPreview();
        }

        public void ClearStatusesGrid() => _statuses.Clear();

        /// <summary>
        /// The grid keeps no saved layout, so the layout members have nothing to act on.
        /// </summary>
        public void AssignLayoutEvent()
        {
        }

        /// <summary>The plain list keeps no layout of its own.</summary>
        public byte[] GetListLayout() => new byte[0];

        public void RestoreListLayout(byte[] layout)
        {
        }

        public void SetSaveLayoutButtonEnabled(bool enabled)
        {
        }

        public void SetRestoreLayoutButtonEnabled(bool enabled)
        {
        }

        /// <summary>
        /// Sets the enabled state of Load only; Report is left as it is.
        /// </summary>
        public void LoadButtonEnabled(bool enabled) => btnLoad.Enabled = enabled;

        /// <summary>
        /// Captions for parts this view does not have are accepted and dropped; the ones that have
        /// a control write its text at once.
        /// </summary>
        public string GroupWhereText { set { } }

        public string GroupWhenText { set { } }

        public string GroupWhoText { set { } }

        public string GroupFilterSettingsText { set { } }

        public string GroupStatusesText { set { groupStatuses.Text = value; } }

        public string ButtonLoadText { set { btnLoad.Text = value; } }

        public string ButtonReportText { set { btnReport.Text = value; } }

        public string ButtonExpandAllText { set { } }

        public string ButtonCollapseAllText { set { } }

        public string LabelBackwardMonitoringTime { set { lblBackwardMonitoringTime.Text = value; } }

        public string LabelAttendanceZones { set { lblAttendanceZones.Text = value; } }

        public string ComboBoxAttendanceZoneNullText { set { lueAttendanceZone.Properties.NullText = value; } }

        public string TreeColumnDateCaption { set { } }

        public string TreeColumnUserCaption { set { } }

        public string TreeColumnTAStatusCaption { set { } }

        public string TreeColumnPlaceOfLoggingCaption { set { } }

        public string ButtonSelectColumnsText { set { } }

        public string ButtonRestoreColumnsText { set { } }

        public string ButtonSaveLayoutText { set { } }

        /// <summary>
        /// The report texts are only stored here.
        /// </summary>
        public string TAStatusReportPrintText { get; set; }

        public string TAStatusReportHeaderText { get; set; }

        public string TAStatusReportFromText { get; set; }

        public string TAStatusReportToText { get; set; }

        public string TAStatusReportAreaText { get; set; }

        public string SearchText { get; set; }
    }
}
