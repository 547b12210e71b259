/*
 * Shows Input entities in a grid and keeps the grid in step with edits made elsewhere.
 * FillControls wraps the inputs in an InputCollection and binds it as the data source. The add,
 * update, remove and deleted-row methods then change that same collection, so FillControls must
 * run before any of them. The keypad shortcut column uses a lookup editor whose choices come from
 * FillKeypadShortcutValues. Rows without a device object are painted dark grey-blue.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views {
    using Dratara.Application.Commands;
    using Dratara.Application.Services.Colors;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;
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
    using System.Linq;
    using DevExpress.Skins;
    using DevExpress.Utils.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Grid;

    public class InputListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IInputListView {

        /// <summary>
        /// SetCommandState never passes a command with this code to the base class.
        /// </summary>
        private const int TestCommandCode = 1;
        /// <summary>
        /// GetSelectedRowId returns this when no Input row has focus.
        /// </summary>
        private const int UnexistingInputId = -7000;

        private InputCollection _inputCollection;
        private RepositoryItemLookUpEdit _keypadShortcutRepositoryItem;
        private IContainer components;

        public InputListView() {
            InitializeComponent();
            InitializeKeypadShortcutRepositoryItem();
            gridView.RowCellStyle += CustomRowCellStyle;
        }



        /// <summary>
        /// GetRow yields no Input for handles without an Input row, and those cells are left
        /// unstyled. A selected row gets a transparent back color in place of the grey-blue.
        /// </summary>
        private void CustomRowCellStyle(object sender, RowCellStyleEventArgs e) {

           Input inputObj = gridView.GetRow(e.RowHandle) as Input;
               if (inputObj != null) {
                if (!inputObj.DeviceObjectID.HasValue) {
                    e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.GreyBlueBrusheDark);
                    if (gridView.GetSelectedRows().Contains(e.RowHandle)) {
                        e.Appearance.BackColor = System.Drawing.Color.Transparent;

                    }
                }
            }
        }


        private void InitializeKeypadShortcutRepositoryItem() {
            // PopulateColumns is followed by Clear and one Name column, so the popup lists only
            // names, with the header hidden.
            _keypadShortcutRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "Value", 0);
            _keypadShortcutRepositoryItem.ShowHeader = false;
            _keypadShortcutRepositoryItem.PopupSizeable = false;
            _keypadShortcutRepositoryItem.PopulateColumns();
            _keypadShortcutRepositoryItem.Columns.Clear();
            _keypadShortcutRepositoryItem.Columns.Add(new LookUpColumnInfo("Name"));
        }

        /// <summary>
        /// The KeypadShortcut column takes _keypadShortcutRepositoryItem as it is when this runs,
        /// and the captions are read at the same time.
        /// </summary>
        protected override void InitGridColumns() {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(40));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("LcdMessage", 3).Width(150).Caption(GridColumnLcdMessageCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("KeypadShortcut", 4).Caption(GridColumnKeypadShortcutCaption).Width(100).RepositoryItem(_keypadShortcutRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("DeviceObjectName", 5).Caption(GridColumnDeviceObjectCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("ActivityScheduleName", 6).Caption(GridColumnActivityScheduleCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("BelongsToName", 7).Caption(GridColumnBelongsToCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("IsMultifunction", 8).Caption(GridColumnIsMultifunctionCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionLimit", 9).Caption(GridColumnFunctionLimitCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("ObjectUsageLimitIndicator", 10).Caption(GridColumnUsagesCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 11).Caption(GridColumnDescriptionCaption).Width(300));
        }

        public override void SetCommandState(ICommand command, CommandState commandState) {
            // For every other code the base behavior applies unchanged.
            if (command.CommandCode != TestCommandCode) {
                base.SetCommandState(command, commandState);
            }
        }
        /// <summary>
        /// The focused row's ID is returned when it is an Input, otherwise the sentinel.
        /// </summary>
        public override object GetSelectedRowId() {
            Input gridRow = this.FocusedRow as Input;
            if (gridRow != null) {
                return gridRow.ID;
            }
            return UnexistingInputId;
        }

        public override void UpdateSelectedRow(object data) {
            if(!(data is Input)) {
                throw new ArgumentException("Invalid param type", nameof(data));
            }
            Input input = data as Input;
            // Single throws unless exactly one item has the incoming ID. Its index is then used to
            // replace the item in place. For example, a row with ID 5 at index 2 is overwritten at
            // index 2.
            _inputCollection[_inputCollection.IndexOf(_inputCollection.Single(ap => ap.ID == input.ID))] = input;
        }

        public override void AddRowAndSelectIt(object data) {
            if(!(data is Input)) {
                throw new ArgumentException("Invalid param type", nameof(data));
            }
            // New items go at the end of the collection, so MoveLast lands on the row just added.
            this._inputCollection.Add(data as Input);
            MoveLast();
        }

        public override void RemoveSelectedRow() {
            // When the focused row is not an Input, null is passed to Remove.
            this._inputCollection.Remove(this.FocusedRow as Input);
        }

        /// <summary>
        /// Needs a focused Input row. The row's State is set to 4, and ResetBindings makes the
        /// bound grid reread the collection.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser() {
            (this.FocusedRow as Input).State = 4;
            this._inputCollection.ResetBindings();
        }

        /// <summary>
        /// The getter casts the base handler, so a handler of another type throws
        /// InvalidCastException here.
        /// </summary>
        public new IInputListViewEvents EventsHandler {
            get { return (IInputListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(Input[] inputs) {
            // Each call builds a new collection and replaces the previous one. Later row edits
            // apply only to the newest collection.
            _inputCollection = new InputCollection(inputs.ToList());
            base.DataSource = _inputCollection;
        }

        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues) {
            // This list supplies the options shown in the keypad shortcut cells.
            _keypadShortcutRepositoryItem.DataSource = keypadShorcutValues;
        }

        public void OnTestCommand() {
            // Does nothing when no handler is set.
            this.EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// These captions are read only by InitGridColumns.
        /// </summary>
        public string GridColumnDeviceObjectCaption { get; set; }
        public string GridColumnActivityScheduleCaption { get; set; }
        public string GridColumnBelongsToCaption { get; set;}
        public string GridColumnIsMultifunctionCaption { get; set;}
        public string GridColumnFunctionLimitCaption { get; set; }
        public string GridColumnLcdMessageCaption { get; set; }
        public string GridColumnKeypadShortcutCaption { get; set; }
        public string GridColumnUsagesCaption { get; set; }

        /// <summary>
        /// Disposes the container created in InitializeComponent before the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
