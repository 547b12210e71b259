/*
 * Lists Output entities in a grid and keeps a local OutputCollection in step with add, update,
 * remove and deleted-by-another-user actions. FillControls has to run first: it builds the
 * collection from the given array and binds it as the data source, and the row methods then change
 * that same collection. Outputs without a device object get a read-only background through a
 * row-cell style handler wired in the constructor. The focused row's ID is exposed for selection,
 * and the test command is passed on to a typed events handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// OutputListView concret implementation
    /// </summary>
    public class OutputListView : ListView, IOutputListView
    {
        /// <summary>
        /// Set by FillControls and bound as the grid's data source. The row methods below
        /// dereference it, so they assume FillControls has already run.
        /// </summary>
        private OutputCollection _outputCollection;
        private IContainer components;

        #region Constructor(s)
        public OutputListView()
        {
            InitializeComponent();
            // The handler runs for each cell the grid styles, so the look is decided row by row
            // from the bound Output.
            gridView.RowCellStyle += new RowCellStyleEventHandler(this.CustomRowCellStyle);
        }
        #endregion

        #region Protected method(s)
        private void CustomRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Rows that are not an Output give null here, and those rows keep the default look.
            var output = gridView.GetRow(e.RowHandle) as Output;

            if (output != null)
            {
                if (!output.DeviceObjectID.HasValue)
                {
                    e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.ReadOnlyBackgroundColor);
                    // A selected row without a device object is set to Transparent instead of the
                    // read-only color. The check scans the selected-row array once for each styled
                    // cell.
                    if (gridView.GetSelectedRows().Contains(e.RowHandle))
                    {
                        e.Appearance.BackColor = Color.Transparent;
                    }
                }
            }
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Width(40));
            // The ID column has no caption call. The other columns take their text from caption
            // properties read at this moment.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("DeviceObjectName").Caption(GridColumnDeviceObjectCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("ActivityScheduleName").Caption(GridColumnActivityScheduleCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("ResetScheduleName").Caption(GridColumnResetScheduleCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("IsMultifunction").Caption(GridColumnIsMultifunctionCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionLimit").Caption(GridColumnFunctionLimitCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("ObjectUsageLimitIndicator").Caption(GridColumnUsagesCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption).Width(600));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Public method(s)

        /// <summary>
        /// Command code 1 is absorbed here, and every other code goes to the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1://Test
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // For example, a focused Output with ID 12 gives 12. No focused row, or a focused row
            // that is not an Output, gives -7000.
            return (FocusedRow as Output != null) ? (FocusedRow as Output).ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is Output))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            var output = data as Output;
            // Matches by ID rather than by focus. Single throws InvalidOperationException if no
            // entry or more than one entry has that ID, and the entry it finds is replaced at its
            // index by the passed object.
            int indexToUpdate = _outputCollection.IndexOf(_outputCollection.Single(ap => ap.ID == output.ID));
            _outputCollection[indexToUpdate] = output;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is Output))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            // The entity is added to the bound collection before MoveLast is called.
            _outputCollection.Add(data as Output);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // If the focused row is not an Output, null is passed to Remove.
            _outputCollection.Remove(FocusedRow as Output);
        }

        /// <summary>
        /// Throws NullReferenceException when the focused row is not an Output. The state is
        /// written on the entity in place, and ResetBindings is then called on the collection so
        /// bound controls read the list again.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as Output).State = (byte)EntityState.DeletedByAnotherUser;
            _outputCollection.ResetBindings();
        }
        #endregion

        #region IOutputListView Members

        public new IOutputListViewEvents EventsHandler
        {
            get { return (IOutputListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IListViewEvents)value; }
        }

        public void FillControls(Output[] outputs)
        {
            // ToList copies the array into a new list, so later changes to the collection do not
            // reach the caller's array. A null array makes ToList throw ArgumentNullException.
            _outputCollection = new OutputCollection(outputs.ToList());
            DataSource = _outputCollection;
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is attached.
            EventsHandler?.OnTestCommand();
        }

        public string GridColumnDeviceObjectCaption { get; set; }
        public string GridColumnActivityScheduleCaption { get; set; }
        public string GridColumnResetScheduleCaption { get; set; }
        public string GridColumnFunctionLimitCaption { get; set; }
        public string GridColumnUsagesCaption { get; set; }
        public string GridColumnIsMultifunctionCaption { get; set; }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Creates the container that Dispose later releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
