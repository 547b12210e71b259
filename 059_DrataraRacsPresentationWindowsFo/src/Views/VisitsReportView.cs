// The plainest working form of the visits report, which no designer file holds.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using BaseView = Dratara.Presentation.WindowsForms.Core.View;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The visits that the criteria choose, a row a visit (its visitor, group, company, planned and actual dates and
    /// status), with the commands on the focused visit, the report, the export and a message bar above the list.
    /// </summary>
    public class VisitsReportView : BaseView, IVisitsReportView
    {
        /// <summary>
        /// Default English captions, which LabelStatus, LabelTimeRange and ButtonExportText
        /// replace.
        /// </summary>
        private readonly LabelControl lblStatus = new LabelControl { Text = "Status" };
        private readonly LabelControl lblTimeRange = new LabelControl { Text = "Time range" };
        private readonly LabelControl lblExport = new LabelControl { Text = "Export" };
        private readonly LookUpEdit lueStatus = new LookUpEdit { Name = "lueStatus", Width = 150 };
        private readonly LookUpEdit lueDateType = new LookUpEdit { Name = "lueDateType", Width = 150 };
        private readonly LookUpEdit lueGroup = new LookUpEdit { Name = "lueGroup", Width = 150 };
        private readonly LookUpEdit lueCompany = new LookUpEdit { Name = "lueCompany", Width = 150 };
        private readonly DateEdit dateEditFrom = new DateEdit { Name = "dateEditFrom", Width = 100 };
        private readonly DateEdit dateEditTo = new DateEdit { Name = "dateEditTo", Width = 100 };
        private readonly SimpleButton btnRefresh = new SimpleButton { Name = "btnRefresh", Text = "Refresh" };
        private readonly SimpleButton btnReport = new SimpleButton { Name = "btnReport", Text = "Report" };
        /// <summary>
        /// Each export button carries its format in Tag, which the click handler passes on. "pdf",
        /// "xlsx" and "docx" pick their own writers in VisitsReportExport.Write, while "txt"
        /// matches no case there and so gets the tab-separated text branch.
        /// </summary>
        private readonly SimpleButton btnExportPdf = new SimpleButton { Text = "PDF", Tag = "pdf" };
        private readonly SimpleButton btnExportXlsx = new SimpleButton { Text = "XLSX", Tag = "xlsx" };
        private readonly SimpleButton btnExportTxt = new SimpleButton { Text = "TXT", Tag = "txt" };
        private readonly SimpleButton btnExportDocx = new SimpleButton { Text = "DOCX", Tag = "docx" };
        private readonly SimpleButton btnEditVisit = new SimpleButton { Name = "btnEditVisit", Text = "Edit" };
        private readonly SimpleButton btnCancelVisit = new SimpleButton { Name = "btnCancelVisit", Text = "Cancel visit" };
        private readonly SimpleButton btnEndVisit = new SimpleButton { Name = "btnEndVisit", Text = "End visit" };
        private readonly SimpleButton btnChangePlannedEnd = new SimpleButton { Name = "btnChangePlannedEnd", Text = "Change planned end" };
        private readonly SimpleButton btnStartProcess = new SimpleButton { Name = "btnStartProcess", Text = "Start" };
        private readonly SimpleButton btnSaveLayout = new SimpleButton { Name = "btnSaveLayout", Text = "Save layout" };
        private readonly SimpleButton btnRestoreLayout = new SimpleButton { Name = "btnRestoreLayout", Text = "Restore layout" };
        /// <summary>
        /// Holds the visit commands and both layout buttons, so
        /// SetRemoteManagementBarEnabled(false) also disables the layout buttons.
        /// </summary>
        private readonly FlowLayoutPanel remoteManagementBar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
        private readonly FlowLayoutPanel exportBar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
        /// <summary>
        /// Starts hidden; ShowTopMessageControl and HideTopMessageControl toggle it, and
        /// SetTopMessage fills its label.
        /// </summary>
        private readonly FlowLayoutPanel topMessage = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, Visible = false };
        private readonly LabelControl lblTopMessage = new LabelControl { Name = "lblTopMessage" };
        private readonly SimpleButton btnTopMessageAction = new SimpleButton { Text = "Close" };
        private readonly GridControl gridControl = new GridControl { Name = "gridControl", Dock = DockStyle.Fill };
        private readonly GridView gridView = new GridView();
        /// <summary>
        /// The grid's data source. Every row is one of these objects, so adding, removing or
        /// clearing here is what changes the list.
        /// </summary>
        private readonly BindingList<VisitReportViewData> _visits = new BindingList<VisitReportViewData>();

        /// <summary>
        /// Every handler below calls EventsHandler with ?., so events raised before a handler is
        /// set, or while it is not an IVisitsReportViewEvents, are dropped.
        /// </summary>
        public VisitsReportView()
        {
            Name = "VisitsReportView";
            foreach (var lookUp in new[] { lueStatus, lueDateType, lueGroup, lueCompany })
            {
                // The four lookups show each item's Name and hold its ID as EditValue, so every
                // list given to the Fill methods must expose those two properties.
                lookUp.Properties.DisplayMember = "Name";
                lookUp.Properties.ValueMember = "ID";
                // Any change of value, including the changes FillReportCriteriaControls makes,
                // raises OnReportCriteriaChanged, so filling all six criteria can raise it up to
                // six times.
                lookUp.EditValueChanged += (sender, e) => EventsHandler?.OnReportCriteriaChanged();
            }
            dateEditFrom.EditValueChanged += (sender, e) => EventsHandler?.OnReportCriteriaChanged();
            dateEditTo.EditValueChanged += (sender, e) => EventsHandler?.OnReportCriteriaChanged();
            btnRefresh.Click += (sender, e) => EventsHandler?.OnRefresh();
            btnReport.Click += (sender, e) => EventsHandler?.OnReportCommand();
            foreach (var export in new[] { btnExportPdf, btnExportXlsx, btnExportTxt, btnExportDocx })
            {
                // The sender's Tag is cast to string, so any button added to this loop needs a
                // string Tag.
                export.Click += (sender, e) => EventsHandler?.OnExportCommand((string)((Control)sender).Tag);
            }
            btnEditVisit.Click += (sender, e) => EventsHandler?.OnVisitEdit();
            btnCancelVisit.Click += (sender, e) => EventsHandler?.OnCancelVisit();
            btnEndVisit.Click += (sender, e) => EventsHandler?.OnEndVisit();
            btnChangePlannedEnd.Click += (sender, e) => EventsHandler?.OnChangeVisitPlannedEnd();
            btnStartProcess.Click += (sender, e) => EventsHandler?.OnStartVisitsMonitoringProcess();
            btnSaveLayout.Click += (sender, e) => EventsHandler?.OnSaveLayoutColumnsCommand();
            btnRestoreLayout.Click += (sender, e) => EventsHandler?.OnRestoreDefaultsColumnsCommand();
            btnTopMessageAction.Click += (sender, e) => EventsHandler?.OnTopMessageClickedToBeClosed();
            // The grid and its view are linked both ways before columns are added to the view.
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            foreach (var (field, caption) in new[]
            {
                ("VisitorName", "Visitor"), ("VisitorGroup", "Group"), ("VisitorCompany", "Company"), ("VisitPlannedStartDate", "Planned start"),
                ("VisitPlannedEndDate", "Planned end"), ("VisitStartDate", "Start"), ("VisitEndDate", "End"), ("VisitStatus", "Status")
            })
            {
                var column = gridView.Columns.AddField(field);
                column.Caption = caption;
                // Each new column takes the next visible index, so the columns show in the listed
                // order. For example, the fourth column, Planned start, gets index 3.
                column.VisibleIndex = gridView.Columns.Count - 1;
            }
            // Binding to the BindingList lets each single Add and Remove reach the grid without a
            // full refresh.
            gridControl.DataSource = _visits;
            // Rows cannot be edited in the grid itself.
            gridView.OptionsBehavior.Editable = false;
            gridView.FocusedRowChanged += (sender, e) => EventsHandler?.OnFocusedRowChanged();
            var criteria = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            criteria.Controls.AddRange(new Control[] { lblStatus, lueStatus, lblTimeRange, lueDateType, dateEditFrom, dateEditTo, lueGroup, lueCompany, btnRefresh, btnReport, btnStartProcess });
            remoteManagementBar.Controls.AddRange(new Control[] { btnEditVisit, btnCancelVisit, btnEndVisit, btnChangePlannedEnd, btnSaveLayout, btnRestoreLayout });
            exportBar.Controls.AddRange(new Control[] { lblExport, btnExportPdf, btnExportXlsx, btnExportTxt, btnExportDocx });
            topMessage.Controls.AddRange(new Control[] { lblTopMessage, btnTopMessageAction });
            // Docked controls are laid out from the last in the collection to the first. The bars
            // therefore stack downward as criteria, remote management, export and message bar, and
            // the grid is laid out last and fills the remaining space because SetChildIndex keeps
            // it at index 0.
            Controls.Add(gridControl);
            Controls.Add(topMessage);
            Controls.Add(exportBar);
            Controls.Add(remoteManagementBar);
            Controls.Add(criteria);
            Controls.SetChildIndex(gridControl, 0);
        }

        /// <summary>
        /// Retypes the base handler. The getter gives null when the stored handler does not
        /// implement IVisitsReportViewEvents, and that silences every event this view raises.
        /// </summary>
        public new IVisitsReportViewEvents EventsHandler
        {
            get { return base.EventsHandler as IVisitsReportViewEvents; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(IList<VisitReportViewData> visits)
        {
            // List-changed events are off during the reload so the grid is not redrawn once for
            // each removed or added row; ResetBindings then raises a single reset after the events
            // are back on. An empty list leaves the grid empty.
            _visits.RaiseListChangedEvents = false;
            _visits.Clear();
            foreach (var visit in visits)
            {
                _visits.Add(visit);
            }
            _visits.RaiseListChangedEvents = true;
            _visits.ResetBindings();
        }

        /// <summary>The criteria shown in the controls, a status chosen of those listed (none for all).</summary>
        public void FillReportCriteriaControls(VisitsReportCriteria reportCriteria)
        {
            // The lookup holds the ID, so the date type enum is stored as an int, and the date
            // types list must use the enum's numeric values as IDs.
            lueDateType.EditValue = (int)reportCriteria.DateType;
            dateEditFrom.EditValue = reportCriteria.StartDate;
            dateEditTo.EditValue = reportCriteria.EndDate;
            // Only the first status is shown, and no status shows as an empty lookup. With
            // Statuses {2, 5} the lookup holds 2, and GetVisitsReportCriteria reads back only {2}.
            lueStatus.EditValue = reportCriteria.Statuses.Count == 0 ? null : (object)(int)reportCriteria.Statuses[0];
            lueGroup.EditValue = reportCriteria.GroupID;
            lueCompany.EditValue = reportCriteria.CompanyID;
        }

        /// <summary>
        /// Each Fill method only sets a lookup's data source; the value set by
        /// FillReportCriteriaControls is matched against it by ID.
        /// </summary>
        public void FillGroups(IList<AccessUserGroup> userGroups) => lueGroup.Properties.DataSource = userGroups;

        public void FillStatuses(IList<ListItem> statuses) => lueStatus.Properties.DataSource = statuses;

        public void FillDateTypes(IList<ListItem> dateTypes) => lueDateType.Properties.DataSource = dateTypes;

        public void FillCompanies(IList<UniversalDictionaryItem> universalDictionaryCompanies) => lueCompany.Properties.DataSource = universalDictionaryCompanies;

        /// <summary>
        /// The shown rows under the header, who made it and when, and the column captions, over the footer, in the format
        /// (pdf, xlsx, docx; else text, a line a row and the cells apart by tabs).
        /// </summary>
        public void ExportData(string reportHeader, string reportFooter, string reportCreatedBy, string reportDateText, string exportFormat, string path) =>
            VisitsReportExport.Write(gridView, reportHeader, reportFooter, reportCreatedBy, reportDateText, exportFormat, path);

        /// <summary>
        /// Opens the ribbon print preview of the grid control, which prints its current view.
        /// </summary>
        public void ShowReport(string reportHeader, string reportFooter, string reportCreatedBy, string reportDateText)
        {
            gridControl.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// The single visit goes through UpdateVisits, which refreshes every row, not just this
        /// one.
        /// </summary>
        public void UpdateRow(VisitReportViewData visitReportData) => UpdateVisits(new[] { visitReportData });

        /// <summary>
        /// Each Add raises its own list change, so the grid shows the visits as they arrive; no
        /// check is made against visits already in the list.
        /// </summary>
        public void AddNewVisits(IList<VisitReportViewData> newVisits)
        {
            foreach (var visit in newVisits)
            {
                _visits.Add(visit);
            }
        }

        /// <summary>The rows are the visits themselves: they are shown anew.</summary>
        public void UpdateVisits(IList<VisitReportViewData> updatedVisits) => RefreshDataSource();

        /// <summary>
        /// The matches are copied with ToList first because removing items from the BindingList
        /// while enumerating it throws. IDs with no listed visit are passed over.
        /// </summary>
        public void DeleteVisits(int[] deletedVisitIds)
        {
            foreach (var visit in _visits.Where(v => deletedVisitIds.Contains(v.VisitID)).ToList())
            {
                _visits.Remove(visit);
            }
        }

        public void SetEditVisitButtonEnabled(bool enabled) => btnEditVisit.Enabled = enabled;

        public void SetCancelVisitButtonEnabled(bool enabled) => btnCancelVisit.Enabled = enabled;

        public void SetEndVisitButtonEnabled(bool enabled) => btnEndVisit.Enabled = enabled;

        public void SetChangePlannedEndVisitButtonEnabled(bool enabled) => btnChangePlannedEnd.Enabled = enabled;

        public void SetReportButtonEnabled(bool enabled) => btnReport.Enabled = enabled;

        /// <summary>
        /// Disables every child of the bar at once, including the save and restore layout buttons.
        /// </summary>
        public void SetRemoteManagementBarEnabled(bool enabled) => remoteManagementBar.Enabled = enabled;

        public void SetExportBarEnabled(bool enabled) => exportBar.Enabled = enabled;

        /// <summary>
        /// Reads the criteria back from the controls. An empty date type becomes 0, and dates,
        /// groups or companies of other types become null. A chosen status, say 3, yields Statuses
        /// {3}, while no status yields an empty list, meaning all statuses. Convert.ToByte throws
        /// OverflowException for a status ID above 255.
        /// </summary>
        public VisitsReportCriteria GetVisitsReportCriteria() => new VisitsReportCriteria
        {
            DateType = (VisitDateType)System.Convert.ToInt32(lueDateType.EditValue ?? 0),
            StartDate = dateEditFrom.EditValue as System.DateTime?,
            EndDate = dateEditTo.EditValue as System.DateTime?,
            Statuses = lueStatus.EditValue == null ? new List<byte>() : new List<byte> { System.Convert.ToByte(lueStatus.EditValue) },
            GroupID = lueGroup.EditValue as int?,
            CompanyID = lueCompany.EditValue as int?
        };

        /// <summary>
        /// Returns null when the focused row holds no VisitReportViewData, as on an empty grid.
        /// </summary>
        public VisitReportViewData GetFocusedVisitReportViewData() => gridView.GetFocusedRow() as VisitReportViewData;

        /// <summary>
        /// The auto filter row has its own fixed handle, so comparing handles tells it apart from a
        /// data row.
        /// </summary>
        public bool IsFocusedRowFilterRow() => gridView.FocusedRowHandle == GridControl.AutoFilterRowHandle;

        public void ShowTopMessageControl() => topMessage.Visible = true;

        public void HideTopMessageControl() => topMessage.Visible = false;

        public void SetTopMessage(string message) => lblTopMessage.Text = message;

        /// <summary>
        /// Shows or hides only the Close button; the message bar keeps its own visibility.
        /// </summary>
        public void ShowTopMessageActionButton() => btnTopMessageAction.Visible = true;

        public void HideTopMessageActionButton() => btnTopMessageAction.Visible = false;

        public void SetTopMessageActionButtonEnabled(bool enabled) => btnTopMessageAction.Enabled = enabled;

        public void SetSaveLayoutButtonEnabled(bool enabled) => btnSaveLayout.Enabled = enabled;

        public void SetRestoreLayoutButtonEnabled(bool enabled) => btnRestoreLayout.Enabled = enabled;

        /// <summary>
        /// The columns are fixed in the constructor, so there is nothing to rebuild.
        /// </summary>
        public void ReInitColumns()
        {
        }

        /// <summary>The plain list keeps no layout of its own.</summary>
        public byte[] GetListLayout() => new byte[0];

        /// <summary>
        /// GetListLayout hands out an empty layout, so any layout passed back here is set aside.
        /// </summary>
        public void RestoreListLayout(byte[] layout)
        {
        }

        /// <summary>
        /// Re-reads every row from _visits; UpdateVisits and UpdateRow rely on this.
        /// </summary>
        public void RefreshDataSource() => gridControl.RefreshDataSource();

        /// <summary>
        /// This form has no empty-grid text, so the value is dropped.
        /// </summary>
        public string NoDataText { set { } }

        /// <summary>
        /// The NullText shows while the lookup's value is null, meaning no group is chosen; the
        /// company setter below works the same way.
        /// </summary>
        public string NullGroupText { set { lueGroup.Properties.NullText = value; } }

        public string NullCompanyText { set { lueCompany.Properties.NullText = value; } }

        /// <summary>
        /// ColumnByFieldName finds the columns added in the constructor. Only those eight fields
        /// take a caption, and the setters for other fields keep the text nowhere.
        /// </summary>
        public string GridColumnVisitorNameCaption { set { gridView.Columns.ColumnByFieldName("VisitorName").Caption = value; } }

        public string GridColumnVisitorFirstNameCaption { set { } }

        public string GridColumnVisitorLastNameCaption { set { } }

        public string GridColumnVisitorGroupCaption { set { gridView.Columns.ColumnByFieldName("VisitorGroup").Caption = value; } }

        public string GridColumnVisitorEmailCaption { set { } }

        public string GridColumnVisitorPhoneCaption { set { } }

        public string GridColumnVisitorPostalCode { set { } }

        public string GridColumnVisitorCityCaption { set { } }

        public string GridColumnVisitorAddressCaption { set { } }

        public string GridColumnVisitorIdCaption { set { } }

        public string GridColumnStartCredentialNameCaption { set { } }

        public string GridColumnStartCredentialIdCaption { set { } }

        public string GridColumnEndCredentialNameCaption { set { } }

        public string GridColumnEndCredentialIdCaption { set { } }

        public string GridColumnAttendantNameCaption { set { } }

        public string GridColumnAttendantIdCaption { set { } }

        public string GridColumnVisitCardNotReturnedCaption { set { } }

        public string GridColumnVisitStartDateCaption { set { gridView.Columns.ColumnByFieldName("VisitStartDate").Caption = value; } }

        public string GridColumnVisitEndDateCaption { set { gridView.Columns.ColumnByFieldName("VisitEndDate").Caption = value; } }

        public string GridColumnVisitPlannedStartDateCaption { set { gridView.Columns.ColumnByFieldName("VisitPlannedStartDate").Caption = value; } }

        public string GridColumnVisitPlannedEndDateCaption { set { gridView.Columns.ColumnByFieldName("VisitPlannedEndDate").Caption = value; } }

        public string GridColumnStartAccessPointCaption { set { } }

        public string GridColumnEndAccessPointCaption { set { } }

        public string GridColumnVisitStatusCaption { set { gridView.Columns.ColumnByFieldName("VisitStatus").Caption = value; } }

        public string GridColumnVisitPurposeCaption { set { } }

        public string GridColumnVisitToWhomCaption { set { } }

        public string GridColumnVisitorCompanyCaption { set { gridView.Columns.ColumnByFieldName("VisitorCompany").Caption = value; } }

        public string GridColumnVisitRemarksCaption { set { } }

        public string GridColumnVisitModifiedByOperatorCaption { set { } }

        public string GridColumnVisitorDeletedCaption { set { } }

        public string GridColumnVisitZoneCaption { set { } }

        public string ButtonReportText { set { btnReport.Text = value; } }

        public string ButtonSaveLayoutText { set { btnSaveLayout.Text = value; } }

        public string ButtonRestoreDefaultLayoutText { set { btnRestoreLayout.Text = value; } }

        public string ButtonChooseColumnsText { set { } }

        /// <summary>
        /// The export caption goes to the label before the export buttons, since the plain form has
        /// no single export button.
        /// </summary>
        public string ButtonExportText { set { lblExport.Text = value; } }

        public string ButtonExportToPdfText { set { btnExportPdf.Text = value; } }

        public string ButtonExportToXlsxText { set { btnExportXlsx.Text = value; } }

        public string ButtonExportToTxtText { set { btnExportTxt.Text = value; } }

        public string ButtonExportToDocxText { set { btnExportDocx.Text = value; } }

        public string ButtonEditVisitText { set { btnEditVisit.Text = value; } }

        public string ButtonRefreshText { set { btnRefresh.Text = value; } }

        public string ButtonStartProcessText { set { btnStartProcess.Text = value; } }

        /// <summary>
        /// The remote management commands sit in a bar with no caption, so this text is dropped.
        /// </summary>
        public string ButtonRemoteManagementText { set { } }

        public string ButtonRemoteManagementCancelVisitText { set { btnCancelVisit.Text = value; } }

        public string ButtonRemoteManagementEndVisitText { set { btnEndVisit.Text = value; } }

        public string ButtonRemoteManagementChangeVisitPlannedDateText { set { btnChangePlannedEnd.Text = value; } }

        public string LabelStatus { set { lblStatus.Text = value; } }

        public string LabelTimeRange { set { lblTimeRange.Text = value; } }
    }
}
