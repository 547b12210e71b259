/*
 * Shows Display entities in a DevExpress grid bound to a DisplayCollection that FillControls
 * builds, and keeps that collection in step when rows are updated, added, removed or marked
 * deleted. Those row methods use the stored collection, so FillControls must run before any of
 * them. A RowCellStyle handler tints rows that have no device object unless they are selected.
 * Commands with code 1 skip the base state handling, and the test command is passed on to the
 * typed events handler.
 */
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class DisplayListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IDisplayListView
    {
        /// <summary>
        /// Bound as the grid's DataSource. Only FillControls assigns it, and every row-editing
        /// method below reads it.
        /// </summary>
        private DisplayCollection _displayCollection;
        private IContainer components;

        /// <summary>
        /// Constructs new instance of class
        /// </summary>
        public DisplayListView()
        {
            this.InitializeComponent();

            // With this subscription, the grid calls CustomRowCellStyle for each cell it styles.
            this.gridView.RowCellStyle += new RowCellStyleEventHandler(this.CustomRowCellStyle);
        }


        private void CustomRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Rows that are not Display objects get a null here and keep their default appearance.
            var rowData = this.gridView.GetRow(e.RowHandle) as Display;
            if(rowData != null)
            {
                // A Display with no linked device object is painted in the Unknown misc color. For
                // example, an unselected row whose DeviceObjectID is null gets that background.
                if (rowData.DeviceObjectID == null == true)
                {
                    e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.Unknown);
                    // This check runs after the tint is set, so a selected row ends up Transparent
                    // instead.
                    if (gridView.GetSelectedRows().Contains(e.RowHandle))
                    {
                        e.Appearance.BackColor = Color.Transparent; 
                    }
                }

            }
        }


        /// <summary>
        /// Initializes grid view columns
        /// </summary>
        protected override void InitGridColumns()
        {
            // Columns are created by field name. Captions come from this view's caption
            // properties, and the ID column gets none.
            this.AddColumnToGrid(GridControlHelper.CreateColumn("ID").Width(40));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(this.GridColumnNameCaption).Width(200));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("DeviceObjectName").Caption(this.GridColumnDeviceObjectCaption).Width(200));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(this.GridColumnDescriptionCaption).Width(600));
        }


        /// <summary>
        /// Sets command state
        /// </summary>
        /// <param name="command">Command</param>
        /// <param name="commandState">Command State</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {

            // A command whose CommandCode is 1 is ignored, so the base never changes its state.
            // Every other command is passed to the base.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        public new IDisplayListViewEvents EventsHandler
        {
            // The cast throws if the base handler was set to an object that does not implement
            // IDisplayListViewEvents.
            get { return (IDisplayListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(Display[] displays)
        {
            // Each call builds a new collection and rebinds the grid, which replaces whatever the
            // previous collection held.
            _displayCollection = new DisplayCollection(displays.ToList());
            this.DataSource = _displayCollection;
        }

        public void OnTestCommand() {
            // If no handler is set, the null-conditional call does nothing.
            EventsHandler?.OnTestCommand();            
        }
        /// <summary>
        /// Gets selected row id
        /// </summary>
        /// <returns>Selected row id</returns>
        public override object GetSelectedRowId()
        {
            var display = this.FocusedRow as Display;
            if (display != null)
            {
                return display.ID;
            }
            // Returned instead of an ID when the focused row is missing or is not a Display.
            return -7000;
        }

        /// <summary>
        /// Updates selected row
        /// </summary>
        /// <param name="data">Data</param>
        public override void UpdateSelectedRow(object data)
        {
            if ((data is Display) == false)
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }
            var display = data as Display;
            // Replaces the element that has the same ID at its existing index. Single throws if no
            // element, or more than one, has that ID.
            _displayCollection[_displayCollection.IndexOf(_displayCollection.Single(disp => disp.ID == display.ID))] = display;
        }

        /// <summary>
        /// Adds row and selects it
        /// </summary>
        /// <param name="data">Data</param>
        public override void AddRowAndSelectIt(object data)
        {
            if ((data is Display) == false)
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }
            // The new row is appended, so MoveLast focuses it.
            _displayCollection.Add(data as Display);
            MoveLast();
        }

        /// <summary>
        /// Removes selected row
        /// </summary>
        public override void RemoveSelectedRow()
        {
            _displayCollection.Remove(this.FocusedRow as Display);
        }

        /// <summary>
        /// Shows selected row info deleted by another user
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var selectedDisplay = this.FocusedRow as Display;
            // The row stays in the collection with its state changed. ResetBindings then makes the
            // grid re-read every row so the change shows.
            selectedDisplay.State = EntityState.Deleted;
            _displayCollection.ResetBindings();
        }


        /// <summary>
        /// Caption for the DeviceObjectName column, read by InitGridColumns.
        /// </summary>
        public string GridColumnDeviceObjectCaption { get; set; }


        /// <summary>
        /// Releases managed resources in use
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, False</param>
        protected override void Dispose(bool disposing)
        {
            // The container comes from InitializeComponent and is disposed only on an explicit
            // dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - maintained by Visual Studio component designer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
