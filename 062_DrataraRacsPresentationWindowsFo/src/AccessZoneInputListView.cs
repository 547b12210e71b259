/*
 * Shows access zone inputs in a DevExpress grid, one row per AccessZoneInput in a collection this
 * view keeps and binds as the data source. InitGridColumns builds the columns and the two lookup
 * editors. FillInputs and FillFunctions fill those editors' lists, so they need the editors that
 * InitGridColumns creates. FillControls replaces the row collection, and the presenter-driven row
 * methods (update, add, remove, mark deleted) edit that same collection, so FillControls must run
 * before any of them. Rows whose input has no device object are tinted, and SetCommandState maps
 * three command codes onto the add, edit and delete buttons.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessZoneInputListView : ListView, IAccessZoneInputListView
    {
        private IContainer components;

        public AccessZoneInputListView()
        {
            InitializeComponent();
            // The handler runs for every painted cell, so each row's tint is worked out again on
            // every repaint rather than stored.
            gridView.RowCellStyle += CustomRowCellStyle;
        }

        #region IAccessZoneInputListView implementation

        /// <summary>
        /// Hides the base property with the narrower interface type; the getter casts, so a handler
        /// of another type set through the base throws InvalidCastException here.
        /// </summary>
        public new IAccessZoneInputListViewEvents EventsHandler
        {
            get { return (IAccessZoneInputListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessZoneInput[] accessZoneInputs)
        {
            // The field keeps the new collection so later row methods change the very list the
            // grid is bound to; a null array fails in ToList.
            _accessZoneInputCollection = new AccessZoneInputCollection(accessZoneInputs.ToList());
            DataSource = _accessZoneInputCollection;
        }

        public void FillInputs(IList<Input> inputs)
        {
            InputRepositoryItem.DataSource = inputs;
        }

        public void FillFunctions(IList<Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }

        public void OnTestCommand()
        {
            // With no handler attached the command is silently ignored.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// These captions are read only while InitGridColumns builds the columns, so they must be
        /// set before that; later changes do not reach existing columns.
        /// </summary>
        public string GridColumnInputCaption { get; set; }
        public string GridColumnInputRepositoryItemNameCaption { get; set; }
        public string GridColumnFunctionCaption { get; set; }
        public string GridColumnFunctionRepositoryItemNameCaption { get; set; }
        public string GridColumnFunctionRepositoryItemNameCode { get; set; }
        public string GridColumnRaiseEventsCaption { get; set; }
        public string GridColumnCheckAuthorizationForAccessPointCaption { get; set; }
        public string GridColumnAuthenticationRequiredCaption { get; set; }
        public string GridColumnCheckAuthorizationForFunctionParameterCaption { get; set; }
        public string GridColumnCheckAuthorizationForObjectCaption { get; set; }
        public string GridColumnParameterTypeCaption { get; set; }
        public string GridColumnParameterValueCaption { get; set; }
        public string GridColumnLogicFunctionCaption { get; set; }

        #endregion

        #region Override base functionality

        protected virtual void CustomRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // GetRow yields no AccessZoneInput for non-data rows, and the as-cast turns that into
            // null, which the check below skips.
            var accessZoneInput = gridView.GetRow(e.RowHandle) as AccessZoneInput;

            if (accessZoneInput != null)
            {
                if (accessZoneInput.Input.DeviceObjectID == null)
                {
                    e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.SkippedRow);

                    // A selected tinted row gets a transparent background so the grid's selection
                    // highlight shows; e.g. if rows 2 and 5 are selected and row 5 has no device
                    // object, row 5 is not tinted.
                    if (gridView.GetSelectedRows().Contains(e.RowHandle))
                    {
                        e.Appearance.BackColor = Color.Transparent;
                    }
                }
            }
        }

        protected override void InitGridColumns()
        {
            // The tall header panel leaves room for the wrapped captions set with HeaderWordWrap
            // below.
            SetColumnPanelRowHeight(60);

            // InputID is added twice: here as a plain narrow ID column, and again at index 2 with
            // the input lookup editor.
            AddColumnToGrid(GridControlHelper.CreateColumn("InputID", 1).Caption("ID").Width(50));

            // InputName stays hidden and out of the customization form; it is the property name
            // that GetPropertyNameForLink returns for the link on the input column.
            AddColumnToGrid(GridControlHelper.CreateColumn("InputName", 1).Visible(false).VisibleInCustomizationForm(false));

            // The column captions are passed in as values here, so the Name column header takes
            // whatever caption is set at this moment.
            InputRepositoryItem = RepositoryItemHelper
                .CreateItemLookUpEdit("Name", "ID")
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnInputRepositoryItemNameCaption, 150);

            AddColumnToGrid(GridControlHelper.CreateColumn("InputID", 2).Caption(GridColumnInputCaption).Width(100)
                .RepositoryItem(InputRepositoryItem)
                .Link((int)PropertyId.InputID,
                    GetPropertyNameForLink(), "InputID"));

            // The function lookup shows one headerless CodeAndName column and is keyed on Code,
            // matching the FunctionCode column it edits.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code").AddColumn("CodeAndName", "").ShowHeader(false);

            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 3).Caption(GridColumnFunctionCaption).Width(250).RepositoryItem(_functionRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("RaiseEvents", 4).Caption(GridColumnRaiseEventsCaption).Width(50).HeaderWordWrap(WordWrap.Wrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("LogicFunctionDisplayName", 5).Caption(GridColumnLogicFunctionCaption).Width(50).HeaderWordWrap(WordWrap.Wrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 6).Caption(GridColumnAuthenticationRequiredCaption).HeaderHAlignment(HorzAlignment.Center).Width(50).HeaderWordWrap(WordWrap.Wrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 7).Caption(GridColumnCheckAuthorizationForAccessPointCaption).HeaderHAlignment(HorzAlignment.Center).Width(50).HeaderWordWrap(WordWrap.Wrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 8).Caption(GridColumnCheckAuthorizationForObjectCaption).HeaderHAlignment(HorzAlignment.Center).Width(50).HeaderWordWrap(WordWrap.Wrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 9).Caption(GridColumnCheckAuthorizationForFunctionParameterCaption).HeaderHAlignment(HorzAlignment.Center).Width(50).HeaderWordWrap(WordWrap.Wrap));

            // The parameter value column is kept in a field so ShowGridColumnParameterValue can
            // toggle it later; it starts hidden.
            _gridColumnParameterValue = GridControlHelper.CreateColumn("ParameterValueDisplayText", 10).Caption(GridColumnParameterValueCaption).HeaderHAlignment(HorzAlignment.Center)
                .Width(50);
            _gridColumnParameterValue.Visible = false;
            AddColumnToGrid(_gridColumnParameterValue);

            AddColumnToGrid(GridControlHelper.CreateColumn("InputDescription", 11).Caption(GridColumnDescriptionCaption).HeaderHAlignment(HorzAlignment.Center).Width(100).HeaderWordWrap(WordWrap.Wrap));
        }

        /// <summary>
        /// Uses the field set in InitGridColumns, so calling this earlier throws
        /// NullReferenceException.
        /// </summary>
        public void ShowGridColumnParameterValue(bool isVisible)
        {
            _gridColumnParameterValue.Visible = isVisible;
        }

        /// <summary>
        /// Virtual so a subclass can link the input column to a different property than InputName.
        /// </summary>
        protected virtual string GetPropertyNameForLink()
        {
            return "InputName";
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Each of the three cases acts only when the matching button visibility is Always;
                // otherwise the command is dropped and the buttons keep their state.
                case (int)CommandCodes.AccessZoneInputAddIfAssigned:
                    if (AddButtonVisibility != DevExpress.XtraBars.BarItemVisibility.Always)
                        break;

                    ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);
                    barAdd.Enabled = IsEnabled(commandState);
                    barAdd.Visibility = IsVisible(commandState);
                    // Tag records whether the command is usable: true for any state except
                    // Disabled.
                    barAdd.Tag = commandState != CommandState.Disabled;
                    break;

                case (int)CommandCodes.AccessZoneInputEditIfAssigned:
                    if (EditButtonVisibility != DevExpress.XtraBars.BarItemVisibility.Always)
                        break;

                    ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
                    barEdit.Enabled = IsEnabled(commandState);
                    barEdit.Visibility = IsVisible(commandState);
                    barEdit.Tag = commandState != CommandState.Disabled;
                    break;

                case (int)CommandCodes.AccessZoneInputDeleteIfAssigned:
                    if (DeleteButtonVisibility != DevExpress.XtraBars.BarItemVisibility.Always)
                        break;

                    ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
                    barDelete.Enabled = IsEnabled(commandState);
                    barDelete.Visibility = IsVisible(commandState);
                    barDelete.Tag = commandState != CommandState.Disabled;
                    break;

                // Code 1 is swallowed here and never reaches the base handler.
                case 1:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // With no focused AccessZoneInput the int value of SpecialObjects.EmptyObjectID is
            // returned instead of an ID.
            var obj = FocusedRow as AccessZoneInput;
            if (obj != null)
            {
                return obj.ID;
            }
            else
            {
                return (int)SpecialObjects.EmptyObjectID;
            }
        }

        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
            {
                return;
            }

            if (!(data is AccessZoneInput))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            var accessZoneInput = data as AccessZoneInput;
            // Single throws if no row or more than one row has this ID; replacing by index keeps
            // the row in the same position in the bound list.
            _accessZoneInputCollection[_accessZoneInputCollection.IndexOf(_accessZoneInputCollection.Single(ap => ap.ID == accessZoneInput.ID))] = accessZoneInput;
        }

        public override void AddRowAndSelectIt(object data)
        {
            // A null argument also fails the is-check, so it throws ArgumentException rather than
            // being ignored.
            if (!(data is AccessZoneInput))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            _accessZoneInputCollection.Add(data as AccessZoneInput);
            // MoveLast then moves focus to the last row of the grid.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _accessZoneInputCollection.Remove(FocusedRow as AccessZoneInput);
        }

        /// <summary>
        /// The state change alone does not show in the grid; ResetBindings on the collection is
        /// called so the bound view re-reads the row.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessZoneInput).State = (byte)CollectionItemState.DeletedByAnotherUser;
            _accessZoneInputCollection.ResetBindings();
        }
        #endregion

        /// <summary>
        /// Releases the components container made in InitializeComponent before the base class
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        /// <summary>
        /// Protected so subclasses can reach the input lookup editor; it is created in
        /// InitGridColumns and filled by FillInputs.
        /// </summary>
        protected RepositoryItemLookUpEdit InputRepositoryItem;

        /// <summary>
        /// Set by FillControls and shared by every row-editing method.
        /// </summary>
        private AccessZoneInputCollection _accessZoneInputCollection;
        private RepositoryItemLookUpEdit _functionRepositoryItem;
        /// <summary>
        /// Only the parameter value column is kept in a field, since it is the one column toggled
        /// after the grid is built.
        /// </summary>
        private GridColumn _gridColumnParameterValue;
    }
}
