/*
 * Lists the outputs of an alarm zone in a grid whose data source is an AlarmZoneOutputCollection,
 * and edits that collection in place after add, edit, delete and conflict events. FillControls
 * must run before UpdateSelectedRow, AddRowAndSelectIt, RemoveSelectedRow or
 * ShowSelectedRowInfoDeletedByAnotherUser, since all of them use the collection. InitGridColumns
 * creates the output lookup that FillOutputs fills, so columns must be built first. A cell-style
 * handler colours rows whose output has no device object. SetCommandState drives the toolbar
 * buttons and the bar items for add, edit and delete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AlarmZoneOutputListView : ListView, IAlarmZoneOutputListView
    {
        #region Private fields
        /// <summary>
        /// Null until FillControls runs. Each call to FillControls replaces it with a new
        /// collection.
        /// </summary>
        private AlarmZoneOutputCollection _alarmZoneOutputCollection;
        /// <summary>
        /// Created in InitGridColumns, not in the constructor. Calling FillOutputs before the
        /// columns exist throws NullReferenceException.
        /// </summary>
        protected RepositoryItemLookUpEdit OutputRepository;
        /// <summary>
        /// Despite its name, it holds the functions list and backs the FunctionCode column.
        /// </summary>
        private RepositoryItemLookUpEdit _locationRepositoryItem;
        private IContainer components;
        #endregion
        #region Ctor
        public AlarmZoneOutputListView()
        {
            InitializeComponent();
            gridView.RowCellStyle += CustomRowCellStyle;
        }
        #endregion
        #region Custom non IListView Members
        /// <summary>
        /// Runs for every cell drawn. Rows that are not AlarmZoneOutput are left unstyled. An
        /// output whose DeviceObjectID is null gets the DeviceWithoutDevice colour, unless the row
        /// is among the selected rows, where the colour is reset to transparent. The code assumes
        /// Output is never null on a row.
        /// </summary>
        protected virtual void CustomRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            AlarmZoneOutput azo = gridView.GetRow(e.RowHandle) as AlarmZoneOutput;
            if (azo == null)
            {
                return;
            }
            if (!azo.Output.DeviceObjectID.HasValue)
            {
                e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.DeviceWithoutDevice);
                // GetSelectedRows returns an array, so this is a linear search repeated for each
                // cell of the row.
                if (gridView.GetSelectedRows().Contains(e.RowHandle))
                {
                    e.Appearance.BackColor = Color.Transparent;
                }
            }
        }
        #endregion
        #region IListView Members

        protected override void InitGridColumns()
        {
            SetColumnPanelRowHeight(60);

            // OutputID is bound twice: once here as a plain "ID" column, and again below through
            // the output lookup. The OutputName column is hidden and also kept out of the
            // customization form.
            this.AddColumnToGrid(GridControlHelper.CreateColumn("OutputID", 1).Caption("ID").Width(50));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("OutputName", 1).Visible(false).VisibleInCustomizationForm(false));
            // Its Name column header comes from GridColumnOutputRepositoryItemNameCaption, so that
            // property must be set before InitGridColumns.
            OutputRepository = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0)
                                                   .AddColumn("ID", "ID", 20)
                                                   .AddColumn("Name", GridColumnOutputRepositoryItemNameCaption, 150);

            // The link is given the property name from GetPropertyNameForLink, so a subclass can
            // point it at another field by overriding that method.
            this.AddColumnToGrid(GridControlHelper.CreateColumn("OutputID", 2)
                        .Caption(GridColumnOutputCaption).Width(100).RepositoryItem(OutputRepository).
                        Link(1050, this.GetPropertyNameForLink(), "OutputID"));
            // Built from "CodeAndName" and "Code", with a single unlabelled column and its header
            // hidden.
            _locationRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code", 0).AddColumn("CodeAndName", "", 0).ShowHeader(false);
            this.AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 3)
                .Caption(GridColumnFunctionCaption).Width(250).RepositoryItem(_locationRepositoryItem));

            this.AddColumnToGrid(GridControlHelper.CreateColumn("PriorityDisplay", 4)
                .Caption(GridColumnPriorityCaption).Width(50));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("TriggeringModeDisplay", 5)
                .Caption(GridColumnTriggeringModeCaption).Width(50));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimerDisplay", 6)
                .Caption(GridColumnOutputTimerCaption).Width(50));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimerTimeUnitDisplay", 7)
                .Caption(GridColumnOutputTimerTimeUnitCaption).Width(50));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("SwitchingFrequencyDisplay", 8)
                .Caption(GridColumnSwitchingFrequencyCaption).Width(50));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("PatternDisplay", 9)
                .Caption(GridColumnPatternCaption).Width(50));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("NumberOfCyclesDisplay", 10)
                .Caption(GridColumnNumberOfCyclesCaption).Width(50));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("OutputDescripton", 10)
                .Caption(base.GridColumnDescriptionCaption).Width(100));
        }

        /// <summary>
        /// Virtual hook used when the output column's link is built. Here it returns the name of
        /// the hidden OutputName column.
        /// </summary>
        protected virtual string GetPropertyNameForLink()
        {
            return "OutputName";
        }

        /// <summary>
        /// Command codes are read as AlarmZoneOutputListViewCommandCode. For Add, Edit and Delete,
        /// nothing happens unless that button's visibility is Always. Otherwise both the toolbar
        /// button and the bar item take their state from IsEnabled and IsVisible. Test is ignored,
        /// and any other code is passed to the base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            AlarmZoneOutputListViewCommandCode code = (AlarmZoneOutputListViewCommandCode)command.CommandCode;
            switch (code)
            {
                case AlarmZoneOutputListViewCommandCode.Add:
                    if (this.AddButtonVisibility != BarItemVisibility.Always)
                    {
                        break;
                    }

                    ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);

                    this.barAdd.Enabled = IsEnabled(commandState);
                    this.barAdd.Visibility = IsVisible(commandState);
                    // Tag stores whether the state's numeric value is non-zero. A state of 0 gives
                    // false, and any other value gives true.
                    this.barAdd.Tag = (uint)commandState != 0;
                    break;
                case AlarmZoneOutputListViewCommandCode.Edit:
                    if (this.EditButtonVisibility != BarItemVisibility.Always)
                    {
                        break;
                    }

                    ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);

                    this.barEdit.Enabled = IsEnabled(commandState);
                    this.barEdit.Visibility = IsVisible(commandState);
                    this.barEdit.Tag = (uint)commandState != 0;
                    break;
                case AlarmZoneOutputListViewCommandCode.Delete:
                    if (this.DeleteButtonVisibility != BarItemVisibility.Always)
                    {
                        break;
                    }

                    ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);

                    this.barDelete.Enabled = IsEnabled(commandState);
                    this.barDelete.Visibility = IsVisible(commandState);
                    this.barDelete.Tag = (uint)commandState != 0;
                    break;
                case AlarmZoneOutputListViewCommandCode.Test:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns the ID of the focused output. When no AlarmZoneOutput is focused, it returns
        /// -7000 instead of null.
        /// </summary>
        public override object GetSelectedRowId()
        {
            AlarmZoneOutput alarmZoneOutput = this.FocusedRow as AlarmZoneOutput;

            if (alarmZoneOutput != null)
            {
                return alarmZoneOutput.ID;
            }
            else
            {
                return -7000;
            }
        }

        /// <summary>
        /// Null is ignored and any other type throws ArgumentException. The row with the same ID is
        /// replaced through the indexer. Single throws InvalidOperationException when no row or
        /// more than one row has that ID.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
            {
                return;
            }

            if (!(data is AlarmZoneOutput))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var alarmZoneOutput = data as AlarmZoneOutput;
            _alarmZoneOutputCollection[_alarmZoneOutputCollection.IndexOf(
                _alarmZoneOutputCollection.Single(ap => ap.ID == alarmZoneOutput.ID))] = alarmZoneOutput;
        }

        /// <summary>
        /// Null also fails the type check, so it throws as well. MoveLast then focuses the last
        /// grid row, which assumes Add appended the item at the end.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AlarmZoneOutput))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            this._alarmZoneOutputCollection.Add(data as AlarmZoneOutput);
            this.MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // If the focused row is not an AlarmZoneOutput, null is passed to Remove.
            this._alarmZoneOutputCollection.Remove(this.FocusedRow as AlarmZoneOutput);
        }

        /// <summary>
        /// Requires a focused AlarmZoneOutput, otherwise it throws NullReferenceException.
        /// ResetBindings runs after the State change so the bound grid re-reads the row.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (this.FocusedRow as AlarmZoneOutput).State = (byte)CommunicationState.DeletedByAnotherUser;
            this._alarmZoneOutputCollection.ResetBindings();
        }
        #endregion
        #region IShiftListView Members

        /// <summary>
        /// Typed view over the base handler. The getter casts, so a handler of another type throws
        /// InvalidCastException.
        /// </summary>
        public new IAlarmZoneOutputListViewEvents EventsHandler
        {
            get
            {
                return (IAlarmZoneOutputListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Copies the array into a new list. A null array makes ToList throw ArgumentNullException.
        /// The new collection replaces any earlier one as the grid data source.
        /// </summary>
        public void FillControls(AlarmZoneOutput[] alarmZoneOutputs)
        {
            this._alarmZoneOutputCollection = new AlarmZoneOutputCollection(alarmZoneOutputs.ToList());
            this.DataSource = this._alarmZoneOutputCollection;
        }

        public void FillOutputs(IList<Output> outputs)
        {
            // Requires InitGridColumns to have run already, since the lookup is created there.
            OutputRepository.DataSource = outputs;
        }

        public void FillFunctions(IList<Dratara.Racs.Domain.MainModule.Entities.Function> functions)
        {
            // Unlike the output lookup, this one is assigned in InitGridColumns too, so the same
            // order applies.
            this._locationRepositoryItem.DataSource = functions;
        }
        #endregion

        public void OnTestCommand()
        {
            // Without a handler, the call does nothing.
            EventsHandler?.OnTestCommand();
        }
     
        /// <summary>
        /// Caption properties are read only while InitGridColumns builds the columns. Values set
        /// later do not change existing headers.
        /// </summary>
        public string GridColumnOutputCaption { get; set; }
        public string GridColumnOutputRepositoryItemNameCaption { get; set; }
        public string GridColumnFunctionCaption { get; set; }
        public string GridColumnFunctionRepositoryItemNameCaption { get; set; }
        public string GridColumnFunctionRepositoryItemNameCode { get; set; }
        public string GridColumnPriorityCaption { get; set; }
        public string GridColumnTriggeringModeCaption { get; set; }
        public string GridColumnOutputTimerCaption { get; set; }
        public string GridColumnOutputTimerTimeUnitCaption { get; set; }
        public string GridColumnSwitchingFrequencyCaption { get; set; }
        public string GridColumnPatternCaption { get; set; }
        public string GridColumnNumberOfCyclesCaption { get; set; }
        public string GridColumnParameterTypeCaption { get; set; }
        public string GridColumnParameterValueCaption { get; set; }

        protected override void Dispose(bool disposing)
        {
            // The container created in InitializeComponent is disposed only on an explicit
            // Dispose. Base disposal follows in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases, and sets font-based auto scaling.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
