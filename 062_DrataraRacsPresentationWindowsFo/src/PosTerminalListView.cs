/*
 * Shows PosTerminal records in a grid bound to a PosTerminalCollection. FillControls builds that
 * collection, and the row operations change it in place: update, add, remove and mark deleted.
 * FillControls must therefore run before any of them. The virtual-controller column starts hidden.
 * ShowVirtualControllerColumn groups by it and makes it visible. HideVirtualControllerColumn
 * removes it for good and sets a flag, and ReInitColumns checks that flag after each rebuild, so
 * the removal lasts across rebuilds.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using Dratara.Racs.Domain.MainModule.Collections;
using System.ComponentModel;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views {
    public partial class PosTerminalListView : ListView, IPosTerminalListView {
        #region ViewColumnCaptions

        public String GridColumnVirtualControllerCaption { get; set; }
        public String GridColumnDeviceNameCaption { get; set; }
        public String GridColumnAuthorizationTimeoutCaption { get; set; }
        public String GridColumnAuthenticationTimeoutCaption { get; set; }

        #endregion

        /// <summary>
        /// The field name is used both to create the column and to find it again in
        /// gridView.Columns.
        /// </summary>
        private const String VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";

        public PosTerminalListView() {
            InitializeComponent();
        }

        PosTerminalCollection _posTerminalCollection;
        /// <summary>
        /// Set only by HideVirtualControllerColumn and never cleared, so once the column is hidden
        /// it stays hidden for the life of the view.
        /// </summary>
        bool _isVirtualControllerColumnHidden = false;

        protected override void InitGridColumns() {
            // The caption properties are read at this point, so they must be set before the
            // columns are built. The second argument gives the order of the columns, 1 to 7.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(40));
            AddColumnToGrid(GridControlHelper.CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME, 2).Caption(GridColumnVirtualControllerCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 3).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("DeviceName", 4).Caption(GridColumnDeviceNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("AuthorizationTimeout", 5).Caption(GridColumnAuthorizationTimeoutCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationTimeout", 6).Caption(GridColumnAuthenticationTimeoutCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 7).Caption(GridColumnDescriptionCaption).Width(300));

            gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        public override void ReInitColumns() {
            base.ReInitColumns();

            // Removing the column here makes the ShowVirtualControllerColumn call below do
            // nothing, because that method first checks that the column exists. Without the flag,
            // the column would come back grouped and visible.
            if (_isVirtualControllerColumnHidden) {
                HideVirtualControllerColumnProc();
            }

            ShowVirtualControllerColumn();
        }

        public override void SetCommandState(ICommand command, CommandState commandState) {
            switch (command.CommandCode) {
                case Dratara.Application.Commands.Commands.New:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Only CommandState.Invisible maps to Never; every other state maps to Always.
        /// </summary>
        protected override DevExpress.XtraBars.BarItemVisibility IsVisible(CommandState commandState) {
            return (commandState == CommandState.Invisible) ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
        }

        public override object GetSelectedRowId() {
            var posTerminal = FocusedRow as PosTerminal;

            // Returns -7000 when no row is focused or the focused row is not a PosTerminal.
            return posTerminal != null ? posTerminal.ID : -7000;
        }

        public override void UpdateSelectedRow(object data) {
            if (!(data is PosTerminal))
                throw new ArgumentException("Invalid param type", "data");

            var area = data as PosTerminal;

            // Single throws when no item, or more than one item, has the ID. The item found is
            // replaced at its own index, so the row keeps its position.
            _posTerminalCollection[_posTerminalCollection.IndexOf(_posTerminalCollection.Single(pTerminal => pTerminal.ID == area.ID))] = area;
        }

        public override void AddRowAndSelectIt(object data) {
            if (!(data is PosTerminal))
                throw new ArgumentException("Invalid param type", "data");

            _posTerminalCollection.Add(data as PosTerminal);

            // MoveLast moves focus to the end of the list, so the row just added is selected.
            MoveLast();
        }

        public override void RemoveSelectedRow() {
            // Removes the focused row's item from the bound collection.
            _posTerminalCollection.Remove(FocusedRow as PosTerminal);
        }

        /// <summary>
        /// This expects a focused PosTerminal row; the as cast would yield null otherwise. The row
        /// is kept and only its State changes. The bindings are then reset so the grid shows the
        /// new state.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser() {
            (FocusedRow as PosTerminal).State = (byte)Dratara.Application.Views.StandardView.Core.SelectedRowState.DeletedByAnotherUser;
            _posTerminalCollection.ResetBindings();
        }

        public IPosTerminalListViewEvents EventsHandler {
            get {
                return (IPosTerminalListViewEvents)base.EventsHandler;
            }
            set {
                base.EventsHandler = value;
            }
        }

        public void FillControls(PosTerminal[] posTerminals) {
            // A new collection replaces the old one, so any earlier row changes are dropped.
            _posTerminalCollection = new PosTerminalCollection(posTerminals.ToList());
            this.DataSource = _posTerminalCollection;
        }

        public void ShowVirtualControllerColumn() {
            if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName))) {
                // GroupIndex 0 makes this column the first grouping level, so rows are grouped by
                // virtual controller.
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
            }
        }

        public void HideVirtualControllerColumn() {
            _isVirtualControllerColumnHidden = true;
            HideVirtualControllerColumnProc();
        }

        public void HideVirtualControllerColumnProc() {
            // Returns early if the column is gone, so calling this again is harmless.
            if (!gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName))) {
                return;
            }
            // The column is removed from the grid rather than hidden, so only InitGridColumns can
            // create it again.
            gridView.Columns.Remove(gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME]);
        }

        public void OnTestCommand() {
            EventsHandler?.OnTestCommand();
        }
    }
}
