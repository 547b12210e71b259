/*
 * Shows automation-point function key assignments in a grid, with dropdown lookups that resolve
 * function key IDs and function codes to readable names. InitGridColumns builds the columns and
 * creates both lookup editors, reading the caption properties as it goes. FillControls binds the
 * row collection, and FillFunctionKeys and FillFunctions fill the two lookups. Later row
 * operations (update, add, remove, mark deleted) all work on the collection from the most recent
 * FillControls call. CustomRowCellStyle colours rows whose function key has no device object,
 * unless the row is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Application.Services.Colors;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AutomationPointFunctionKeyListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IAutomationPointFunctionKeyListView
    {
        /// <summary>
        /// Replaced by each FillControls call and null before the first one, so UpdateSelectedRow,
        /// AddRowAndSelectIt, RemoveSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser need
        /// FillControls to have run.
        /// </summary>
        private AutomationPointFunctionKeyCollection _AutomationPointFunctionKeyCollection;

        /// <summary>
        /// Created in InitGridColumns; FillFunctionKeys sets its data source, so that call must
        /// come after the columns are built.
        /// </summary>
        protected RepositoryItemLookUpEdit FunctionKeyRepositoryItem;
        private RepositoryItemLookUpEdit _functionRepositoryItem;

        private IContainer components;
        
        public AutomationPointFunctionKeyListView()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent, so every row the grid paints passes through
            // CustomRowCellStyle.
            gridView.RowCellStyle += CustomRowCellStyle;
        }

        protected virtual void CustomRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The as-cast yields null for any row that is not an AutomationPointFunctionKey, and
            // such rows keep their default appearance.
            AutomationPointFunctionKey row = gridView.GetRow(e.RowHandle) as AutomationPointFunctionKey;
            if (row != null)
            {
                // Assumes FunctionKey is never null. Only a missing DeviceObjectID triggers the
                // colour.
                if (!row.FunctionKey.DeviceObjectID.HasValue)
                {
                    e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.DeletedAccessOrAutomationPoint);
                    // A selected row gets Transparent in place of the colour. For example, if row
                    // handle 3 has no DeviceObjectID and is selected, it is painted Transparent
                    // rather than in the deleted colour.
                    if (gridView.GetSelectedRows().Contains(e.RowHandle))
                    {
                        e.Appearance.BackColor = Color.Transparent;
                    }
                }
            }
        }

        protected override void InitGridColumns()
        {
            SetColumnPanelRowHeight(60);
            // FunctionKeyID is bound twice: here as a plain numeric ID column, and again below
            // through a lookup editor. FunctionKeyName is bound but hidden and also kept out of
            // the customization form.
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyID", 1).Caption("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyName", 1).Visible(false).VisibleInCustomizationForm(false));

            // The lookup stores ID and displays Name, and its dropdown lists ID and Name at widths
            // 20 and 150. The caption property is read now, so it must be set before
            // InitGridColumns runs.
            FunctionKeyRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID").AddColumn("ID", "ID", 20).AddColumn("Name", GridColumnFunctionKeyRepositoryItemNameCaption, 150);
            // The link's property name comes from GetPropertyNameForLink, so a subclass can
            // redirect the link without rebuilding this column.
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyID", 2).Caption(GridColumnFunctionKeyCaption).RepositoryItem(FunctionKeyRepositoryItem).Width(75).Link((short)(1076), GetPropertyNameForLink(), "FunctionKeyID"));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayKeyCode", 3).Caption(GridColumnFunctionKeyNumberCaption).Width(50));
            // The function lookup stores Code, displays CodeAndName, and hides its dropdown header
            // because the dropdown has only one column.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code").AddColumn("CodeAndName", "").ShowHeader(false);
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 4).Caption(GridColumnFunctionCaption).RepositoryItem(_functionRepositoryItem).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("RaiseEvents", 5).Caption(GridColumnRaiseEventsCaption).Width(50).HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("LogicFunctionDisplayName", 6).Caption(GridColumnLogicFunctionCaption).Width(50).HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 7).Caption(GridColumnAuthenticationRequiredCaption).HeaderHAlignment(HorzAlignment.Center).Width(50).HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 8).Caption(GridColumnCheckAuthorizationForAccessPointCaption).HeaderHAlignment(HorzAlignment.Center).Width(50).HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 9).Caption(GridColumnCheckAuthorizationForObjectCaption).HeaderHAlignment(HorzAlignment.Center).Width(50).HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 10).Caption(GridColumnCheckAuthorizationForFunctionParameterCaption).HeaderHAlignment(HorzAlignment.Center).Width(50).HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("Parameter1ValueDisplayText", 11).Caption(GridColumnParameter1ValueCaption).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Parameter2ValueDisplayText", 12).Caption(GridColumnParameter2ValueCaption).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyDescription", 13).HeaderHAlignment(HorzAlignment.Center).Caption(GridColumnDescriptionCaption).Width(75).HeaderWordWrap(WordWrap.Wrap));
        }

        /// <summary>
        /// The default link target. Subclasses override this method to point the FunctionKeyID link
        /// column at another property.
        /// </summary>
        protected virtual string GetPropertyNameForLink()
        {
            return "FunctionKeyName";
        }

        /// <summary>
        /// Commands 1130, 1131 and 1132 drive the add, edit and delete buttons on both the list
        /// toolbar and the bar. Each is changed only when that button's visibility is Always;
        /// otherwise the state is ignored. Command 1 is swallowed, and every other code goes to the
        /// base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1130:
                    if (AddButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);
                        barAdd.Enabled = IsEnabled(commandState);
                        barAdd.Visibility = IsVisible(commandState);
                        // Tag holds a bool that is false only for Disabled, so any other state
                        // stores true.
                        barAdd.Tag = (commandState != CommandState.Disabled);
                    }
                    break;
                case 1131:
                    if (EditButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
                        barEdit.Enabled = IsEnabled(commandState);
                        barEdit.Visibility = IsVisible(commandState);
                        barEdit.Tag = (commandState != CommandState.Disabled);
                    }
                    break;
                case 1132:
                    if (DeleteButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
                        barDelete.Enabled = IsEnabled(commandState);
                        barDelete.Visibility = IsVisible(commandState);
                        barDelete.Tag = (commandState != CommandState.Disabled);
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
        /// Returns the ID of the focused row. When nothing is focused, or the focused row is
        /// another type, it returns -7000.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var item = FocusedRow as AutomationPointFunctionKey;
            if (item != null)
                return item.ID;
            return -7000;
        }

        /// <summary>
        /// A null argument is ignored and a wrong type throws ArgumentException. The row with the
        /// matching ID is replaced in place; for example, data with ID 12 found at index 3
        /// overwrites index 3. Single throws InvalidOperationException if no row, or more than one
        /// row, has that ID.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
                return;
            if (!(data is AutomationPointFunctionKey))
                throw new ArgumentException("Invalid param type", "data");

            var AutomationPointFunctionKey = data as AutomationPointFunctionKey;
            _AutomationPointFunctionKeyCollection[
                    _AutomationPointFunctionKeyCollection.IndexOf(
                        _AutomationPointFunctionKeyCollection.Single(ap => ap.ID == AutomationPointFunctionKey.ID))] =
                AutomationPointFunctionKey;
        }

        /// <summary>
        /// Unlike UpdateSelectedRow, null is not ignored: it fails the type check and throws
        /// ArgumentException. After appending, MoveLast moves focus to the last row.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AutomationPointFunctionKey))
                throw new ArgumentException("Invalid param type", "data");

            _AutomationPointFunctionKeyCollection.Add(data as AutomationPointFunctionKey);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _AutomationPointFunctionKeyCollection.Remove(FocusedRow as AutomationPointFunctionKey);
        }

        /// <summary>
        /// Marks the focused row with state 4, then ResetBindings makes the grid repaint it. If no
        /// row is focused, this throws NullReferenceException.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AutomationPointFunctionKey).State = (byte)4;
            _AutomationPointFunctionKeyCollection.ResetBindings();
        }

        /// <summary>
        /// Hides the base property with a typed view of it. The getter throws InvalidCastException
        /// if the base handler does not implement IAutomationPointFunctionKeyListViewEvents.
        /// </summary>
        public new IAutomationPointFunctionKeyListViewEvents EventsHandler
        {
            get { return (IAutomationPointFunctionKeyListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Copies the array into a new list, so later row edits change the collection and not the
        /// caller's array. A null array makes ToList throw ArgumentNullException.
        /// </summary>
        public void FillControls(AutomationPointFunctionKey[] automationPointFunctionKeys)
        {
            _AutomationPointFunctionKeyCollection = new AutomationPointFunctionKeyCollection(automationPointFunctionKeys.ToList());
            DataSource = _AutomationPointFunctionKeyCollection;
        }

        /// <summary>
        /// Requires InitGridColumns to have created FunctionKeyRepositoryItem; otherwise this
        /// throws NullReferenceException. FillFunctions has the same requirement for its lookup.
        /// </summary>
        public void FillFunctionKeys(IList<FunctionKey> functionKeys)
        {
            FunctionKeyRepositoryItem.DataSource = functionKeys;
        }

        public void FillFunctions(IList<Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }

        /// <summary>
        /// Forwards the test command to the events handler, and does nothing when no handler is
        /// attached.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        /// <summary>
        /// InitGridColumns reads these captions, so values set after the columns are built do not
        /// reach the grid.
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
        public string GridColumnParameterTypeCaption { get; set; }
        public string GridColumnParameterValueCaption { get; set; }
        public string GridColumnLogicFunctionCaption { get; set; }
        public string GridColumnParameter1ValueCaption { get; set; }
        public string GridColumnParameter2ValueCaption { get; set; }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then always lets the
            // base class release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
