/*
 * Shows an access point's function key assignments in a grid and keeps that grid in step with the
 * presenter's commands. InitGridColumns builds the columns and creates the two lookup editors that
 * FillFunctionKeys and FillFunctions later fill, so those fill calls depend on it having run.
 * FillControls wraps the supplied rows in a collection and binds it as the grid's data source.
 * UpdateSelectedRow, AddRowAndSelectIt, RemoveSelectedRow and
 * ShowSelectedRowInfoDeletedByAnotherUser all change that same collection, so FillControls must be
 * called before any of them. Rows whose function key has no device object get a warning
 * background, and SetCommandState maps add, edit and delete command codes to the toolbar and bar
 * buttons.
 */
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Extensions;
using DevExpress.Utils;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Application.Views.StandardView;
using System.Drawing;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessPointFunctionKeyListView : ListView, IAccessPointFunctionKeyListView, IAccessPointFunctionKeyListViewEvents
    {
        /// <summary>
        /// Bound collection behind the grid; it is null until FillControls runs, and FillControls
        /// replaces it with a new instance on each call.
        /// </summary>
        private AccessPointFunctionKeyCollection _accessPointFunctionKeyCollection;
        /// <summary>
        /// Lookup editor for the function key column, created in InitGridColumns; it shows Name for
        /// a stored ID and gets its items from FillFunctionKeys.
        /// </summary>
        protected RepositoryItemLookUpEdit FunctionKeyRepositoryItem;
        /// <summary>
        /// Lookup editor for the function column; it shows CodeAndName for a stored Code and gets
        /// its items from FillFunctions.
        /// </summary>
        private RepositoryItemLookUpEdit _functionRepositoryItem;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The caption properties are read only when InitGridColumns builds the columns, so a value
        /// set after that does not change a header.
        /// </summary>
        public string GridColumnFunctionKeyCaption { get; set; }
        public string GridColumnFunctionKeyRepositoryItemNameCaption { get; set; }
        public string GridColumnFunctionKeyNumberCaption { get; set; }
        public string GridColumnFunctionCaption { get; set; }
        public string GridColumnFunctionRepositoryItemNameCaption { get; set; }
        public string GridColumnFunctionRepositoryItemNameCode { get; set; }
        public string GridColumnRaiseEventsCaption { get; set; }
        public string GridColumnCheckAuthorizationForAccessPointCaption { get; set; }
        public string GridColumnAuthenticationRequiredCaption { get; set; }
        public string GridColumnCheckAuthorizationForFunctionParameterCaption { get; set; }
        public string GridColumnCheckAuthorizationForObjectCaption { get; set; }
        public string GridColumnParameterValueCaption { get; set; }
        public string GridColumnLogicFunctionCaption { get; set; }
        public string GridColumnParameterTypeCaption { get; set; }

        /// <summary>
        /// Hides the base property so callers get the typed interface; the getter casts whatever
        /// the base holds, so a handler of another type makes the cast throw.
        /// </summary>
        public new IAccessPointFunctionKeyListViewEvents EventsHandler
        {
            get { return (IAccessPointFunctionKeyListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public AccessPointFunctionKeyListView()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent, so every row painted from then on goes through
            // the warning-colour check.
            gridView.RowCellStyle += CustomRowCellStyle;
        }

        /// <summary>
        /// Rows that are not AccessPointFunctionKey fail the 'as' cast and keep their default look.
        /// For a matching row with a null FunctionKey.DeviceObjectID, the warning colour is set
        /// first and then reset to Transparent if the row is selected, so the selection highlight
        /// stays visible. FunctionKey itself is assumed non-null.
        /// </summary>
        protected virtual void CustomRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            AccessPointFunctionKey accessPointFunctionKey = gridView.GetRow(e.RowHandle) as AccessPointFunctionKey;
            if (accessPointFunctionKey != null && accessPointFunctionKey.FunctionKey.DeviceObjectID == null)
            {
                e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.RowWarningColor);
                // GetSelectedRows returns row handles, and Contains scans them linearly for this
                // cell's handle.
                if (((GridView)gridView).GetSelectedRows().Contains(e.RowHandle))
                {
                    e.Appearance.BackColor = Color.Transparent;
                }
            }
        }

        protected override void InitGridColumns()
        {
            // Tall header panel leaves room for the wrapped two- or three-line captions set below.
            SetColumnPanelRowHeight(60);

            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyID").Caption("ID").Width(50));
            // Hidden column that neither the grid nor its customization form shows; it carries the
            // name read through the link property.
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyName").Visible(false).VisibleInCustomizationForm(false));

            // The lookup stores ID but displays Name, so the FunctionKeyID cell below shows a key
            // name instead of a number.
            FunctionKeyRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnFunctionKeyRepositoryItemNameCaption, 150);
            // FunctionKeyID is bound twice: once as a plain ID column and once through the lookup.
            // The link's property name comes from the overridable GetPropertyNameForLink.
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyID", 2)
            .Caption(GridColumnFunctionKeyCaption)
            .Width(50)
            .RepositoryItem(FunctionKeyRepositoryItem)
            .Link(1076, GetPropertyNameForLink(), "FunctionKeyID"));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayKeyCode", 3).Caption(GridColumnFunctionKeyNumberCaption).Width(75));

            // Value member Code matches the FunctionCode field; with only one column, the dropdown
            // header is hidden.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
                 .AddColumn("CodeAndName")
                 .ShowHeader(false);

            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 4)
                .Caption(GridColumnFunctionCaption)
                .Width(150)
                .RepositoryItem(_functionRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("RaiseEvents", 5)
                .Caption(GridColumnRaiseEventsCaption)
                .Width(50)
                .HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("LogicFunctionDisplayName", 6)
                .Caption(GridColumnLogicFunctionCaption)
                .Width(50)
                .HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 7)
                .Caption(GridColumnAuthenticationRequiredCaption)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                .Width(50)
                .HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 8)
                .Caption(GridColumnCheckAuthorizationForAccessPointCaption)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                .Width(50)
                .HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 9)
                .Caption(GridColumnCheckAuthorizationForObjectCaption)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                .Width(50)
                .HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 10)
                .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                .Width(50)
                .HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("ParameterTypeDisplayText", 11)
                .Caption(GridColumnParameterTypeCaption)
                .Width(75));
            AddColumnToGrid(GridControlHelper.CreateColumn("ParameterValueDisplayText",12)
                .Caption(GridColumnParameterValueCaption)
                .Width(75));
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyDescription", 13)
                .Caption(GridColumnDescriptionCaption)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                .Width(75)
                .HeaderWordWrap(WordWrap.Wrap));
        }

        /// <summary>
        /// Derived views can override this to point the function key link at a different property.
        /// </summary>
        protected virtual String GetPropertyNameForLink()
        {
            return "FunctionKeyName";
        }

        /// <summary>
        /// Codes 1130, 1131 and 1132 drive the add, edit and delete buttons. Each is updated only
        /// while that button's visibility is Always; otherwise the call changes nothing. Code 1 is
        /// consumed with no effect, and every other code goes to the base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1130:
                    if (AddButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);
                        barAdd.Enabled = IsEnabled(commandState);
                        barAdd.Visibility = IsVisible(commandState);
                        // Tag stores true for any state other than Disabled, so it also differs
                        // from Enabled when the state is neither of those.
                        barAdd.Tag = commandState != Dratara.Application.Commands.CommandState.Disabled;
                    }
                    break;
                case 1131:
                    if (EditButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
                        barEdit.Enabled = IsEnabled(commandState);
                        barEdit.Visibility = IsVisible(commandState);
                        barEdit.Tag = commandState != Dratara.Application.Commands.CommandState.Disabled;
                    }
                    break;
                case 1132:
                    if (DeleteButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
                        barDelete.Enabled = IsEnabled(commandState);
                        barDelete.Visibility = IsVisible(commandState);
                        barDelete.Tag = commandState != Dratara.Application.Commands.CommandState.Disabled;
                    }
                    break;
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// ToList copies the array, so later changes to the array do not reach the grid. A null
        /// array throws from ToList before the data source changes.
        /// </summary>
        public void FillControls(AccessPointFunctionKey[] accessPointFunctionKeys)
        {
            _accessPointFunctionKeyCollection = new AccessPointFunctionKeyCollection(accessPointFunctionKeys.ToList());
            this.DataSource = _accessPointFunctionKeyCollection;
        }

        public void FillFunctionKeys(IList<FunctionKey> functionKeys)
        {
            FunctionKeyRepositoryItem.DataSource = functionKeys;
        }

        public void FillFunctions(IList<Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }

        /// <summary>
        /// Falls back to -7000 when there is no focused row or the focused row is not an
        /// AccessPointFunctionKey.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var row = FocusedRow as AccessPointFunctionKey;
            if (row != null)
            {
                return row.ID;
            }

            return -7000;
        }

        /// <summary>
        /// Null data is ignored, and data of another type throws. The stored row is found by ID
        /// with Single, which throws if zero or several rows match. It is replaced at the same
        /// index, so the order is kept; for example, with stored IDs [5, 8] and data with ID 8,
        /// index 1 is overwritten.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (data == null) { return; }

            if (!(data is AccessPointFunctionKey))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            AccessPointFunctionKey accessPointFunctionKey = data as AccessPointFunctionKey;
            AccessPointFunctionKey storedAccessPointFunctionKey = _accessPointFunctionKeyCollection.Single(ap => ap.ID == accessPointFunctionKey.ID);
            _accessPointFunctionKeyCollection[_accessPointFunctionKeyCollection.IndexOf(storedAccessPointFunctionKey)] = accessPointFunctionKey;
        }

        public override void AddRowAndSelectIt(object data)
        {
            // Unlike UpdateSelectedRow, null fails this type check and throws ArgumentException.
            if (!(data is AccessPointFunctionKey))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            _accessPointFunctionKeyCollection.Add(data as AccessPointFunctionKey);
            // Called after the append, so focus moves to the end of the list where the new row now
            // sits.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Removes whatever row is focused; the 'as' cast yields null if the focused row is of
            // another type.
            _accessPointFunctionKeyCollection.Remove(FocusedRow as AccessPointFunctionKey);
        }

        /// <summary>
        /// Needs a focused AccessPointFunctionKey, or the cast yields null and setting State
        /// throws.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessPointFunctionKey).State = 4;
            // ResetBindings on the bound collection makes the grid re-read its rows, so the
            // changed State is shown.
            _accessPointFunctionKeyCollection.ResetBindings();
        }

        public void OnTestCommand()
        {
            // Does nothing when no events handler is set.
            EventsHandler?.OnTestCommand();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container before the base releases the control's own
            // resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the designer container and sets font-based scaling; the grid columns themselves
        /// come from InitGridColumns.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
