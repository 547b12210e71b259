// The plainest working form of the users' detailed report, which no designer file holds.
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The persons of the report, a row a person, with the access rights of the focused person below; the group,
    /// credential and operator chosen narrow the persons shown. The print preview and the export take the persons shown.
    /// </summary>
    public class AccessUsersDetailedReportView : DialogView, IAccessUsersDetailedReportView
    {
        /// <summary>
        /// Caption of the export buttons' label; ButtonExportToText replaces it.
        /// </summary>
        private readonly LabelControl lblExport = new LabelControl { Text = "Export to" };
        private readonly LookUpEdit lueGroup = new LookUpEdit { Name = "lueGroup", Width = 150 };
        private readonly LookUpEdit lueCredential = new LookUpEdit { Name = "lueCredential", Width = 150 };
        private readonly LookUpEdit lueOperator = new LookUpEdit { Name = "lueOperator", Width = 150 };
        private readonly SimpleButton btnPrintPreview = new SimpleButton { Name = "btnPrintPreview", Text = "Print preview" };
        private readonly SimpleButton btnClose = new SimpleButton { Name = "btnClose", Text = "Close" };
        private readonly GridControl gridControl = new GridControl { Name = "gridControl", Dock = DockStyle.Fill };
        private readonly GridView gridView = new GridView();
        private readonly GridControl rightsGridControl = new GridControl { Name = "rightsGridControl", Dock = DockStyle.Bottom, Height = 150 };
        private readonly GridView rightsGridView = new GridView();
        /// <summary>
        /// The persons the grid is bound to: only those that pass the current filters. ShowPersons
        /// refills it in place, so the grid's binding stays the same.
        /// </summary>
        private readonly BindingList<AccessUserPerson> _persons = new BindingList<AccessUserPerson>();
        /// <summary>
        /// Every person of the report with their credentials and rights. ShowPersons filters
        /// persons from it and ShowRights looks up the focused person's rights in it.
        /// </summary>
        private List<AccessUserPersonWithRightsViewData> _users = new List<AccessUserPersonWithRightsViewData>();

        public AccessUsersDetailedReportView()
        {
            Name = "AccessUsersDetailedReportView";
            Size = new System.Drawing.Size(900, 600);
            // All three lookups show Name and store ID, and each re-filters the persons as soon as
            // its choice changes.
            foreach (var lookUp in new[] { lueGroup, lueCredential, lueOperator })
            {
                lookUp.Properties.DisplayMember = "Name";
                lookUp.Properties.ValueMember = "ID";
                lookUp.EditValueChanged += (sender, e) => ShowPersons();
            }
            // Operators have a Login instead of a Name, so this replaces the display member the
            // loop set.
            lueOperator.Properties.DisplayMember = "Login";
            lueGroup.Properties.NullText = "Group";
            lueCredential.Properties.NullText = "Credential";
            lueOperator.Properties.NullText = "Operator";
            btnPrintPreview.Click += (sender, e) => EventsHandler?.OnPrintPreview();
            btnClose.Click += (sender, e) => OnCancelCommand();
            // as high as its buttons need, on as many rows as the window's width makes
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            bar.Controls.AddRange(new Control[] { lueGroup, lueCredential, lueOperator, btnPrintPreview, lblExport });
            // One button per format. The format string is kept in Tag and sent on click, so the
            // "xlsx" button shows "XLSX" and raises OnExportCommand("xlsx").
            foreach (var format in new[] { "pdf", "xlsx", "txt", "docx" })
            {
                var export = new SimpleButton { Name = "btnExport" + format, Text = format.ToUpperInvariant(), Tag = format };
                export.Click += (sender, e) => EventsHandler?.OnExportCommand((string)((Control)sender).Tag);
                bar.Controls.Add(export);
            }
            bar.Controls.Add(btnClose);
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            // Person columns, shown in the order listed.
            AddColumns(gridView, "Name", "FirstName", "LastName", "Email", "Phone", "UserExternalIdentifier", "UserInformationReference");
            gridControl.DataSource = _persons;
            rightsGridControl.MainView = rightsGridView;
            rightsGridView.GridControl = rightsGridControl;
            AddColumns(rightsGridView, "AccessRightsName", "Enable", "InheritedFromName", "ActivationTime", "ExpiryTime");
            // Each new focused person brings up that person's rights.
            gridView.FocusedRowChanged += (sender, e) => ShowRights();
            Controls.Add(gridControl);
            Controls.Add(rightsGridControl);
            Controls.Add(bar);
            // WinForms docks child controls from the last index down, so the Fill grid at index 0
            // is docked last and takes the space that the top bar and the bottom rights grid
            // leave.
            Controls.SetChildIndex(gridControl, 0);
        }

        /// <summary>Escape closes the report, as its Close button does.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks Escape as handled, so it is not passed on.
            if (keyData == Keys.Escape)
            {
                OnCancelCommand();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private static void AddColumns(GridView view, params string[] fields)
        {
            foreach (var field in fields)
            {
                // The column's VisibleIndex is set to its position in the collection, so the
                // fields become visible in the order they are passed.
                var column = view.Columns.AddField(field);
                column.VisibleIndex = view.Columns.Count - 1;
            }
        }

        /// <summary>
        /// Typed view of the base handler; it is null when the handler does not implement the
        /// report events interface.
        /// </summary>
        public new IAccessUsersDetailedReportViewEvents EventsHandler
        {
            get { return base.EventsHandler as IAccessUsersDetailedReportViewEvents; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(List<AccessUserPersonWithRightsViewData> usersWithData)
        {
            // Keeps the caller's list itself, not a copy, and shows it through the filters
            // currently chosen.
            _users = usersWithData;
            ShowPersons();
        }

        /// <summary>The persons of the group, credential and operator chosen (any, where none is).</summary>
        private void ShowPersons()
        {
            // A lookup with nothing chosen, or with a value that is not a boxed int, gives null,
            // and a null filter passes every person.
            var group = lueGroup.EditValue as int?;
            var credential = lueCredential.EditValue as int?;
            var @operator = lueOperator.EditValue as int?;
            // With change events off during the refill, the grid gets one reset instead of an
            // event for each cleared or added row.
            _persons.RaiseListChangedEvents = false;
            _persons.Clear();
            // All three filters must hold. For example, with group 3 and nothing else chosen, only
            // persons whose GroupID is 3 remain. A person with null Credentials counts as having
            // none, so that person is dropped whenever a credential is chosen.
            foreach (var user in _users.Where(u => (group == null || u.Person.GroupID == group) && (@operator == null || u.Person.OperatorID == @operator)
                && (credential == null || (u.Credentials ?? new List<AccessCredential>()).Any(c => c.ID == credential))))
            {
                _persons.Add(user.Person);
            }
            _persons.RaiseListChangedEvents = true;
            _persons.ResetBindings();
            // Refilling can move the focus to another person or to no row, so the rights grid is
            // refreshed too.
            ShowRights();
        }

        private void ShowRights()
        {
            var person = gridView.GetFocusedRow() as AccessUserPerson;
            // The focused person is matched with ==. When nothing is focused or no match exists,
            // the rights grid gets an empty list instead of null.
            rightsGridControl.DataSource = _users.FirstOrDefault(u => u.Person == person)?.AccessRights ?? new List<AssignedAccessRights>();
        }

        public void FillTypes(IList<SystemObject> objectTypes, IList<ListItem> types)
        {
        }

        public void BuildCustomFieldsControls(IList<CustomFieldDefinition> customFieldDefinitions)
        {
        }

        /// <summary>
        /// The three filter lists: their ID is compared with GroupID, credential IDs and OperatorID
        /// in ShowPersons.
        /// </summary>
        public void FillGroups(List<AccessUserGroup> userGroups) => lueGroup.Properties.DataSource = userGroups;

        public void FillAccessCredentials(List<AccessCredential> credentials) => lueCredential.Properties.DataSource = credentials;

        public void FillOperators(List<Operator> operators) => lueOperator.Properties.DataSource = operators;

        /// <summary>The plain report keeps no layout of its own.</summary>
        public byte[] GetLayout(bool isMasterViewLayout = false) => new byte[0];

        /// <summary>
        /// Any layout passed in is ignored.
        /// </summary>
        public void SetLayout(byte[] layout, bool isMasterViewLayout = false)
        {
        }

        /// <summary>
        /// The person grid has no detail rows, so there is nothing to collapse.
        /// </summary>
        public void CollapseDetails()
        {
        }

        /// <summary>The persons shown, written as the visits report writes its rows.</summary>
        public void ExportData(string reportHeader, string reportFooter, string reportCreatedBy, string reportDateText, string exportFormat, string path) =>
            VisitsReportExport.Write(gridView, reportHeader, reportFooter, reportCreatedBy, reportDateText, exportFormat, path);

        /// <summary>
        /// Previews the persons grid only; the rights grid is not part of it.
        /// </summary>
        public void ShowPrintPreviev(string reportHeader, string reportFooter, string reportCreatedBy, string reportDateText)
        {
            gridControl.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// ColumnByFieldName returns null for a field with no column, so only fields added in the
        /// constructor may be passed here.
        /// </summary>
        private void Caption(GridView view, string field, string caption) => view.Columns.ColumnByFieldName(field).Caption = caption;

        public string CloseBtnCaption { set { btnClose.Text = value; } }

        public string GridColumnNameCaption { set { Caption(gridView, "Name", value); } }

        public string GridColumnDescriptionCaption { set { } }

        public string GridColumnFirstNameCaption { set { Caption(gridView, "FirstName", value); } }

        public string GridColumnLastNameCaption { set { Caption(gridView, "LastName", value); } }

        /// <summary>
        /// The grid has no group column, so this caption becomes the group lookup's empty-choice
        /// text.
        /// </summary>
        public string GridColumnGroupCaption { set { lueGroup.Properties.NullText = value; } }

        public string GridColumnEmailCaption { set { Caption(gridView, "Email", value); } }

        public string GridColumnPhoneCaption { set { Caption(gridView, "Phone", value); } }

        public string GridColumnExternalIdentifierCaption { set { Caption(gridView, "UserExternalIdentifier", value); } }

        public string GridColumnInformationReferenceCaption { set { Caption(gridView, "UserInformationReference", value); } }

        public string GridColumnPersonPostalCode { set { } }

        public string GridColumnPersonCity { set { } }

        public string GridColumnPersonAddress { set { } }

        public string GridColumnPersonCredit { set { } }

        /// <summary>
        /// The grid has no operator column, so this caption becomes the operator lookup's
        /// empty-choice text.
        /// </summary>
        public string GridColumnPersonOperator { set { lueOperator.Properties.NullText = value; } }

        public string GridColumnPersonDefaultCredential { set { } }

        public string GridColumnDataProcessingAgreement { set { } }

        public string GridColumnDataAccessibleFor { set { } }

        public string GridColumnAccessRightsNameCaption { set { Caption(rightsGridView, "AccessRightsName", value); } }

        public string GridColumnEnableCaption { set { Caption(rightsGridView, "Enable", value); } }

        public string GridColumnInheritedFromObjectTypeCaption { set { } }

        public string GridColumnInheritedFromObjectNameCaption { set { Caption(rightsGridView, "InheritedFromName", value); } }

        public string OwnRightCaption { set { } }

        public string GridColumnTypeCaption { set { } }

        public string GridColumnActivationTimeCaption { set { Caption(rightsGridView, "ActivationTime", value); } }

        public string GridColumnExpiryTimeCaption { set { Caption(rightsGridView, "ExpiryTime", value); } }

        public string ButtonPrintPreviewText { set { btnPrintPreview.Text = value; } }

        public string ButtonSaveLayoutText { set { } }

        public string ButtonRestoreDefaultLayoutText { set { } }

        public string ButtonChooseColumnsText { set { } }

        public string ButtonExpandAllText { set { } }

        public string ButtonCollapseAllText { set { } }

        /// <summary>
        /// Sets the label in front of the export buttons. The buttons themselves keep their format
        /// names as text, because the per-format setters below are empty.
        /// </summary>
        public string ButtonExportToText { set { lblExport.Text = value; } }

        public string ButtonExportToPdfText { set { } }

        public string ButtonExportToXlsxText { set { } }

        public string ButtonExportToTxtText { set { } }

        public string ButtonExportToDocxText { set { } }
    }
}
