/*
 * Shows port virtual terminals in a DevExpress grid and keeps the bound collection in step with
 * row changes reported from outside. FillControls builds a new collection from an array and binds
 * it, and the row methods then add, replace or remove entries in that same collection, so they
 * need FillControls to have run first. The virtual-controller column is created hidden, can be
 * shown as the top grouping level, or removed, and a flag makes ReInitColumns remove it again
 * after the base reinitialises. Command buttons show unless disabled, and state updates skip
 * command code 1.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using System;
using System.Linq;
using DevExpress.XtraBars;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class PortVirtualTerminalListView : ListView, IPortVirtualTerminalListView
    {
        /// <summary>
        /// Field name used both to create the column and to find it again when showing or removing
        /// it.
        /// </summary>
        private const string VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";

        private PortVirtualTerminalCollection _portVirtualTerminalCollection;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Set only by HideVirtualControllerColumn and never cleared here; ReInitColumns reads it
        /// to decide whether the column is removed.
        /// </summary>
        private bool _isVirtualControllerColumnHidden;

        public PortVirtualTerminalListView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(
                GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(40));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME, 2).Caption(GridColumnVirtualControllerCaption).Width(150));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("Name", 3).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("DeviceName", 4).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Caption(GridColumnDeviceNameCaption).Width(200));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("PortTerminalID", 5).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Caption(GridColumnPortTerminalCaption).Width(200));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("Description", 6).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Caption(GridColumnDescriptionCaption).Width(400));

            // The column starts hidden until ShowVirtualControllerColumn makes it visible.
            gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        public override void ReInitColumns()
        {
            base.ReInitColumns();

            // When the flag is set the column is removed first, so the existence check in
            // ShowVirtualControllerColumn finds nothing and the column stays gone; otherwise it is
            // shown and grouped.
            if (_isVirtualControllerColumnHidden)
            {
                HideVirtualControllerColumnProc();
            }

            ShowVirtualControllerColumn();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands with code 1 keep their current state because the base is never called for
            // them.
            if (command.CommandCode == 1)
                return;
            base.SetCommandState(command, commandState);
        }

        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            // Any state other than Disabled shows the item; Disabled hides it entirely instead of
            // greying it out.
            if (commandState != CommandState.Disabled)
                return BarItemVisibility.Always;
            return BarItemVisibility.Never;
        }

        public override object GetSelectedRowId()
        {
            var accessLevel = FocusedRow as PortVirtualTerminal;

            if (accessLevel != null) 
                return accessLevel.ID;

            // Returned when no row has focus or the focused row is not a PortVirtualTerminal.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is PortVirtualTerminal))
                throw new ArgumentException("Invalid param type", "data");

            var pVirtTerminal = data as PortVirtualTerminal;
            // Single throws if no entry, or more than one, has this ID; the match is replaced at
            // its own index so its position in the grid is kept.
            _portVirtualTerminalCollection[_portVirtualTerminalCollection.IndexOf(_portVirtualTerminalCollection.Single(pTerminal => pTerminal.ID == pVirtTerminal.ID))] = pVirtTerminal;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is PortVirtualTerminal))
                throw new ArgumentException("Invalid param type", "data");

            _portVirtualTerminalCollection.Add(data as PortVirtualTerminal);
            // Add appends, so moving to the last row focuses the newly added terminal.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _portVirtualTerminalCollection.Remove(FocusedRow as PortVirtualTerminal);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            ((FocusedRow as PortVirtualTerminal) as VirtualTerminal).State = (byte)4;
            // The focused terminal's State was set to 4 on the line above; ResetBindings makes the
            // grid re-read the rows so that change is displayed.
            _portVirtualTerminalCollection.ResetBindings();
        }

        public new IPortVirtualTerminalListViewEvents EventsHandler
        {
            // The cast throws if the handler stored on the base is not an
            // IPortVirtualTerminalListViewEvents.
            get => (IPortVirtualTerminalListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(PortVirtualTerminal[] portVirtualTerminals)
        {
            // Each call replaces the whole collection, so rows added or edited through the row
            // methods before it are dropped.
            _portVirtualTerminalCollection = new PortVirtualTerminalCollection(portVirtualTerminals.ToList());
            base.DataSource = _portVirtualTerminalCollection;
        }

        public void ShowVirtualControllerColumn()
        {
            if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                // GroupIndex 0 groups rows by controller name as the outermost group.
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
            }
        }

        public void HideVirtualControllerColumn()
        {
            _isVirtualControllerColumnHidden = true;
            HideVirtualControllerColumnProc();
        }

        public void HideVirtualControllerColumnProc()
        {
            // Returns early when the column was already removed, so repeated calls and calls from
            // ReInitColumns do nothing extra.
            if (!gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                return;
            }

            gridView.Columns.Remove(gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME]);
        }

        public string GridColumnVirtualControllerCaption { get; set; }
        public string GridColumnDeviceNameCaption { get; set; }
        public string GridColumnPortTerminalCaption { get; set; }

        public void OnTestCommand()
        {
            // Does nothing when no events handler has been assigned.
            EventsHandler?.OnTestCommand();
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer container only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
