// The plainest working form of the controller's zone occupancy list, which no file holds: a grid of the
// zones' counters, Refresh, Report (the list as text in a window of its own) and Close.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The occupancy of the zones of an access controller.</summary>
    public class AccessZoneOccupancyListView : AssignView, IAccessZoneOccupancyListView
    {
        /// <summary>
        /// The Refresh button is created here and placed into the base view's layout by the
        /// constructor.
        /// </summary>
        private readonly SimpleButton btnRefresh = new SimpleButton { Name = "btnRefresh", Text = "Refresh" };
        /// <summary>
        /// Holds the last filled rows for the report and for UpdateSelectedRow; FillControls turns
        /// null into an empty list, so it is never null.
        /// </summary>
        private IList<AccessZoneOccupancy> _rows = new List<AccessZoneOccupancy>();
        /// <summary>
        /// Read by InitGridColumns each time the columns are rebuilt, deciding whether the
        /// occupancy counter column is added at all.
        /// </summary>
        private bool _trackingCounterVisible = true;
        /// <summary>
        /// These are the default captions; each setter below replaces one and rebuilds the columns.
        /// </summary>
        private string _nameCaption = "Zone", _counterCaption = "Occupancy", _availableCaption = "Available";

        public AccessZoneOccupancyListView()
        {
            // The base's select and deselect buttons are hidden, and OK and Cancel are reused as
            // Report and Close.
            ButtonSelectAllVisible = false;
            ButtonDeselectAllVisible = false;
            btnOK.Text = "Report";
            btnCancel.Text = "Close";
            layoutControl1.Controls.Add(btnRefresh);
            // The Refresh item sits at (0, 272) in the base layout group and is 90 by 28 in size.
            layoutControlGroup1.Items.Add(new LayoutControlItem { Name = "layoutControlItemRefresh", Control = btnRefresh, TextVisible = false, Location = new Point(0, 272), Size = new Size(90, 28) });
            // With no handler set, or one of another type, the click does nothing.
            btnRefresh.Click += (s, e) => Events?.OnRefreshCommand();
        }

        /// <summary>
        /// The cast to BaseView reaches the base handler property that the new EventsHandler below
        /// hides; it gives null unless the handler implements the occupancy events.
        /// </summary>
        private IAccessZoneOccupancyListViewEvents Events => ((Dratara.Presentation.WindowsForms.Core.BaseView)this).EventsHandler as IAccessZoneOccupancyListViewEvents;

        /// <summary>The interface names the view's own type for its handler; the presenter's events are read as Events.</summary>
        public new IAccessZoneOccupancyListView EventsHandler
        {
            // The set stores the value as IBaseViewEvents, so an object not implementing that
            // interface is stored as null.
            get => ((Dratara.Presentation.WindowsForms.Core.BaseView)this).EventsHandler as IAccessZoneOccupancyListView;
            set => ((Dratara.Presentation.WindowsForms.Core.BaseView)this).EventsHandler = value as Dratara.Application.Views.Core.IBaseViewEvents;
        }

        public override void OnOkCommand() => Events?.OnShowReportCommand();
        public override void OnCancelCommand() => Events?.OnCloseCommand();
        /// <summary>
        /// Report needs no selection, so OK is always enabled.
        /// </summary>
        protected override void SetOkButtonEnablement() => btnOK.Enabled = true;

        /// <summary>
        /// Columns are built in this order: name, then the counter only when tracking is visible,
        /// then available; with the counter hidden, the grid shows just name and available.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AccessZoneOccupancy.AccessZoneName), 1).Caption(_nameCaption).Width(200));
            if (_trackingCounterVisible)
                AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AccessZoneOccupancy.OccupancyCounter), 2).Caption(_counterCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AccessZoneOccupancy.AvailableValue), 3).Caption(_availableCaption).Width(100));
        }

        public void FillControls(IList<AccessZoneOccupancy> deviceObjectStates)
        {
            _rows = deviceObjectStates ?? new List<AccessZoneOccupancy>();
            // The grid is bound to a copy, while _rows keeps the list it was given.
            DataSource = _rows.ToList();
        }

        public void ShowHideColumnTrackingCounterValue(bool isVisible)
        {
            _trackingCounterVisible = isVisible;
            ReInitColumns();
        }

        /// <summary>The list as text: the header, a line a zone, the footer, who made it and when.</summary>
        public void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText)
        {
            // The report is one line for the header and then one tab-separated line per zone, such
            // as name, 12 and 38; a null header or footer becomes an empty line.
            var lines = new List<string> { header ?? "" };
            lines.AddRange(_rows.Select(r => r.AccessZoneName + "\t" + r.OccupancyCounter + "\t" + r.AvailableValue));
            // The last line is the creator and the date joined by a space; a null part
            // concatenates as empty.
            lines.AddRange(new[] { footer ?? "", reportCreatedBy + " " + reportDateText });
            // The window is modal, owned by this view and centred on it, and the using disposes it
            // once ShowDialog returns.
            using (var report = new Form { Text = header, Size = new Size(500, 400), StartPosition = FormStartPosition.CenterParent })
            {
                report.Controls.Add(new TextBox { Name = "txtReport", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = string.Join("\r\n", lines) });
                report.ShowDialog(this);
            }
        }

        /// <summary>
        /// Gives null when no row has focus or the focused row is not an occupancy row.
        /// </summary>
        public override object GetSelectedRowId() => (FocusedRow as AccessZoneOccupancy)?.AccessZoneID;
        /// <summary>
        /// Selected handles are mapped to rows, any row that is not an occupancy row is skipped,
        /// and the zone IDs are returned.
        /// </summary>
        public override object[] GetSelectedRowIds() => GetSelectedRowsHandles().Select(GetRow).OfType<AccessZoneOccupancy>().Select(r => (object)r.AccessZoneID).ToArray();
        /// <summary>
        /// The data passed in is ignored; the current rows are simply bound again.
        /// </summary>
        public override void UpdateSelectedRow(object data) => FillControls(_rows);
        /// <summary>
        /// A row deleted elsewhere is handled by asking the presenter to refresh.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser() => Events?.OnRefreshCommand();

        public string GridColumnAccessZoneNameCaption { set { _nameCaption = value; ReInitColumns(); } }
        public string GridColumnOccupancyCounterCaption { set { _counterCaption = value; ReInitColumns(); } }
        /// <summary>
        /// No correction column is shown, so this caption is dropped.
        /// </summary>
        public string GridColumnCorrectionValueCaption { set { } }
        public string GridColumnAvailableValueCaption { set { _availableCaption = value; ReInitColumns(); } }
        /// <summary>
        /// A null or empty text keeps the button's current text.
        /// </summary>
        public string ButtonReportText { set { if (!string.IsNullOrEmpty(value)) btnOK.Text = value; } }
        public string ButtonRefreshText { set { if (!string.IsNullOrEmpty(value)) btnRefresh.Text = value; } }
        public string ButtonCloseText { set { if (!string.IsNullOrEmpty(value)) btnCancel.Text = value; } }
    }
}
