/*
 * A grid list view that shows directory-service virtual terminals and adds a manual-import
 * command. FillControls wraps the supplied array in a collection and binds it as the data source.
 * The row methods (update, add, remove, mark deleted) then edit that collection, so FillControls
 * must run before them. The virtual-controller column starts hidden. ShowVirtualControllerColumn
 * groups rows by it, and HideVirtualControllerColumn removes it and sets a flag that ReInitColumns
 * checks after the base rebuild. The toolbar and popup-menu import buttons share one click
 * handler, which forwards to the events handler.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using DevExpress.XtraBars;
    using Dratara.Application.Commands;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.Utils.Helpers;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Racs.Application.Views.StandardView;
    using Domain.MainModule.Collections;
    using System.Collections.Generic;
    using Domain.MainModule.Entities;

    public class DirectoryServiceVirtualTerminalListView : ListView, IDirectoryServiceVirtualTerminalListView
    {
        private const string VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";

        /// <summary>
        /// Holds the rows that the grid is bound to. It stays null until FillControls runs, so the
        /// row-editing overrides need FillControls to have been called first.
        /// </summary>
        private DirectoryServiceVirtualTerminalCollection _directoryServiceVirtualTerminalCollection;
        private BarButtonItem _toolbarItemManualImport;
        private BarItem _popupMenuItemManualImport;
        /// <summary>
        /// Set only by HideVirtualControllerColumn, so that ReInitColumns can remove the column
        /// again after the base class rebuilds the columns.
        /// </summary>
        private bool _isVirtualControllerColumnHidden;
        private IContainer components;

        public DirectoryServiceVirtualTerminalListView()
        {
            this.InitializeComponent();
            this.CreateImportButtons();
        }

        /// <summary>
        /// Adds the same import command in two places, the toolbar and the row popup menu, with the
        /// same position and image. Both buttons are wired to one handler, so either one raises the
        /// same event.
        /// </summary>
        void CreateImportButtons()
        {
            #region _toolbarItemManualImport
            _toolbarItemManualImport = ListControlToolbar.AddBarButton("toolbarItemManualImport", "ManualImport", 5);
            _toolbarItemManualImport.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommandImage(104);
            #endregion

            #region _popupMenuItemManualImport
            _popupMenuItemManualImport = AddBarItemToPopUpMenu("popupMenuItemManualImport", "ManualImport", 5);
            _popupMenuItemManualImport.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommandImage(104);
            #endregion

            _toolbarItemManualImport.ItemClick += ToolbarButtonManualImportClick;
            _popupMenuItemManualImport.ItemClick += ToolbarButtonManualImportClick;
        }

        private void ToolbarButtonManualImportClick(object sender, ItemClickEventArgs e)
        {
            OnManualImportCommand();
        }

        #region IDirectoryServiceVirtualTerminalListView implementation

        /// <summary>
        /// Plain storage for captions. They must be set before InitGridColumns runs, because that
        /// method reads the values when it builds each column.
        /// </summary>
        public string GridColumnVirtualControllerCaption { get; set; }

        public string GridColumnTerminalNameCaption { get; set; }

        public string GridColumnHostnameCaption { get; set; }

        public string GridColumnLoginCaption { get; set; }

        public string GridColumnDisableCaption { get; set; }

        /// <summary>
        /// Write-only property that sets one caption on both import buttons so they stay identical.
        /// </summary>
        public string ButtonManualImportText
        {
            set
            {
                _toolbarItemManualImport.Caption = _popupMenuItemManualImport.Caption = value;
            }
        }

        #endregion

        /// <summary>
        /// The virtual-controller column is created like the others but hidden at the end. It
        /// becomes visible only through ShowVirtualControllerColumn.
        /// </summary>
        protected override void InitGridColumns()
        {
            #region ID column
            AddColumnToGrid(
                GridControlHelper
                    .CreateColumn("ID", 1)
                    .Caption("ID")
                    .Width(50));
            #endregion

            #region VirtualControllerModulName column
            AddColumnToGrid(
                GridControlHelper
                .CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME, 2)
                    .Caption(GridColumnVirtualControllerCaption)
                    .Width(150));
            #endregion

            #region Name column
            AddColumnToGrid(
                GridControlHelper
                    .CreateColumn("Name", 3)
                    .Caption(GridColumnNameCaption)
                    .Width(300));
            #endregion

            #region Hostname column
            AddColumnToGrid(
                GridControlHelper
                    .CreateColumn("Hostname", 4)
                    .Caption(GridColumnHostnameCaption)
                    .Width(200));
            #endregion

            #region Description column
            AddColumnToGrid(
                GridControlHelper
                    .CreateColumn("Description", 5)
                    .Caption(GridColumnDescriptionCaption)
                    .Width(300));
            #endregion

            #region Disable column
            AddColumnToGrid(
                GridControlHelper
                    .CreateColumn("Disable", 6)
                    .Caption(GridColumnDisableCaption)
                    .Width(150));
            #endregion

            gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        /// <summary>
        /// When the hide flag is set, the column is removed. ShowVirtualControllerColumn then finds
        /// no matching column and does nothing. When the flag is not set, the column is grouped and
        /// shown.
        /// </summary>
        public override void ReInitColumns()
        {
            base.ReInitColumns();
            if (_isVirtualControllerColumnHidden)
            {
                HideVirtualControllerColumnProc();
            }
            ShowVirtualControllerColumn();
        }

        /// <summary>
        /// Command code 2259 toggles both import buttons together. Code 1 is ignored here and is
        /// not passed to the base class. All other codes go to the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 2259:
                    _toolbarItemManualImport.Enabled = IsEnabled(commandState);
                    _popupMenuItemManualImport.Enabled = IsEnabled(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Only the NotAvailable state hides an item. Every other state, including a disabled one,
        /// leaves it visible.
        /// </summary>
        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            if (commandState == CommandState.NotAvailable)
            {
                return BarItemVisibility.Never;
            }

            return BarItemVisibility.Always;
        }

        public override object GetSelectedRowId()
        {
            // Returns -7000 when no row is focused or the focused row is not a terminal.
            return (FocusedRow as DirectoryServiceVirtualTerminal)?.ID ?? -7000;
        }

        /// <summary>
        /// Finds the stored terminal with the same ID and replaces it in place. Single throws if no
        /// terminal has that ID or if more than one does.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is DirectoryServiceVirtualTerminal))
                throw new ArgumentException("Invalid param type", nameof(data));

            var instance = data as DirectoryServiceVirtualTerminal;
            _directoryServiceVirtualTerminalCollection[
                _directoryServiceVirtualTerminalCollection.IndexOf(
                    _directoryServiceVirtualTerminalCollection.Single(
                        pTerminal => pTerminal.ID == instance.ID))] = instance;
        }

        /// <summary>
        /// Appends the terminal to the bound collection and then moves focus to the last row, which
        /// is where the new entry sits.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is DirectoryServiceVirtualTerminal))
                throw new ArgumentException("Invalid param type", nameof(data));

            _directoryServiceVirtualTerminalCollection.Add(data as DirectoryServiceVirtualTerminal);

            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _directoryServiceVirtualTerminalCollection.Remove(FocusedRow as DirectoryServiceVirtualTerminal);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            // If the focused row is not a terminal, nothing is marked, but ResetBindings is still
            // called.
            var terminal = FocusedRow as DirectoryServiceVirtualTerminal;
            if (terminal != null)
            {
                terminal.State = 4;
            }
            _directoryServiceVirtualTerminalCollection.ResetBindings();
        }

        /// <summary>
        /// Hides the base property with a typed view. The getter casts, so a base handler of
        /// another type throws InvalidCastException on read.
        /// </summary>
        public new IDirectoryServiceVirtualTerminalListViewEvents EventsHandler
        {
            get => (IDirectoryServiceVirtualTerminalListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #region IDirectoryServiceVirtualTerminalListView

        public void FillControls(DirectoryServiceVirtualTerminal[] directoryServiceVirtualTerminals)
        {
            // Each call replaces the whole collection and rebinds it, so rows edited earlier are
            // discarded.
            _directoryServiceVirtualTerminalCollection = new DirectoryServiceVirtualTerminalCollection(
                directoryServiceVirtualTerminals.ToList<DirectoryServiceVirtualTerminal>());
            DataSource = _directoryServiceVirtualTerminalCollection;
        }

        /// <summary>
        /// GroupIndex 0 makes this column the first grouping level, so rows are grouped by virtual
        /// controller name. The existence check skips the call when the column has been removed.
        /// </summary>
        public void ShowVirtualControllerColumn()
        {
            if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
            }
        }

        public void HideVirtualControllerColumn()
        {
            _isVirtualControllerColumnHidden = true;
            HideVirtualControllerColumnProc();
        }

        /// <summary>
        /// Removes the column from the grid rather than hiding it, and returns early if it is
        /// already gone, so repeated calls are harmless.
        /// </summary>
        public void HideVirtualControllerColumnProc()
        {
            if (!gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                return;
            }

            gridView.Columns.Remove(gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME]);
        }

        #endregion

        #region IDirectoryServiceVirtualTerminalListViewEvents

        public void OnManualImportCommand()
        {
            // Does nothing when no events handler is set.
            this.EventsHandler?.OnManualImportCommand();
        }

        public void OnTestCommand()
        {
            this.EventsHandler?.OnTestCommand();
        }

        #endregion

        /// <summary>
        /// Disposes the component container only on an explicit dispose, then lets the base class
        /// release its own resources.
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
    }
}
