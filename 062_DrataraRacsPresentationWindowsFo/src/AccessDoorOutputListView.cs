/*
 * Shows door output assignments as rows of a DevExpress grid and keeps that grid in step with the
 * add, edit and delete actions. FillControls wraps the supplied array in a new collection and
 * binds it as the grid's data source. UpdateSelectedRow, AddRowAndSelectIt, RemoveSelectedRow and
 * ShowSelectedRowInfoDeletedByAnotherUser all change that bound collection, so FillControls has to
 * run first. FillOutputs and FillFunctions supply the choices for the two lookup columns. A row
 * whose output has no device object ID is tinted with the invalid-assignment color.
 * SetCommandState sends three command codes to the add, edit and delete buttons and passes every
 * other code except 1 to the base view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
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
    public class AccessDoorOutputListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IAccessDoorOutputListView
    {
        /// <summary>
        /// The collection bound to the grid. It stays null until FillControls runs, and every
        /// row-changing method reads it without a null check.
        /// </summary>
        private AccessDoorOutputCollection _accessDoorOutputCollection;
        /// <summary>
        /// The lookup editor for the second OutputID column. It shows an output's Name for the
        /// stored ID, and FillOutputs sets its data source.
        /// </summary>
        protected RepositoryItemLookUpEdit OutputRepository;
        private RepositoryItemLookUpEdit _functionRepository;
        private IContainer components;

        public AccessDoorOutputListView()
        {
            InitializeComponent();

            // The handler is attached in the constructor, so it styles cells from the first time
            // the grid paints.
            gridView.RowCellStyle +=new RowCellStyleEventHandler(CustomRowCellStyle);
        }

        /// <summary>
        /// Runs for each painted cell. Rows that are not AccessDoorOutput objects keep their
        /// default look.
        /// </summary>
        protected virtual void CustomRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var row = gridView.GetRow(e.RowHandle) as AccessDoorOutput;

            if (row != null)
            {
                if (!(row.Output.DeviceObjectID.HasValue))
                {
                    e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.InvalidAssignment);

                    // A selected invalid row gets Transparent in place of the warning color, so
                    // the tint does not cover the selection.
                    if (gridView.GetSelectedRows().Contains(e.RowHandle))
                    {
                        e.Appearance.BackColor = Color.Transparent;
                    }
                }
            }
        }

        /// <summary>
        /// OutputID is bound twice: column 1 shows the raw ID and column 2 shows the name through
        /// the lookup. OutputName is hidden and left out of the customization form. Captions are
        /// read from the properties now, so set them before this runs; later changes do not reach
        /// the columns.
        /// </summary>
        protected override void InitGridColumns()
        {
            SetColumnPanelRowHeight(60);

            AddColumnToGrid(GridControlHelper.CreateColumn("OutputID", 1).Caption("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("OutputName", 1).Visible(false).VisibleInCustomizationForm(false));
            OutputRepository = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID").AddColumn("ID", "ID", 20).
                AddColumn("Name", GridColumnOutputRepositoryItemNameCaption, 100);

            // The link uses the property name from GetPropertyNameForLink and the key field
            // OutputID.
            AddColumnToGrid(GridControlHelper.CreateColumn("OutputID", 2).Caption(GridColumnOutputCaption).Width(150).RepositoryItem(OutputRepository).Link(1050, GetPropertyNameForLink(), "OutputID"));

            // The FunctionCode cell value is matched against a function's Code, and CodeAndName is
            // displayed in a lookup list with no header.
            _functionRepository = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
                .AddColumn("CodeAndName", String.Empty)
                .ShowHeader(false);

            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 3).Caption(GridColumnFunctionCaption).Width(200).RepositoryItem(_functionRepository));

            AddColumnToGrid(GridControlHelper.CreateColumn("PriorityDisplay", 4).Caption(GridColumnPriorityCaption).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("TriggeringModeDisplay", 5).Caption(GridColumnTriggeringModeCaption).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimerDisplay", 6).Caption(GridColumnOutputTimerCaption).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimerTimeUnitDisplay", 7).Caption(GridColumnOutputTimerTimeUnitCaption).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("SwitchingFrequencyDisplay", 8).Caption(GridColumnSwitchingFrequencyCaption).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("PatternDisplay", 9).Caption(GridColumnPatternCaption).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("NumberOfCyclesDisplay", 10).Caption(GridColumnNumberOfCyclesCaption).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("OutputDescripton", 11).Caption(GridColumnDescriptionCaption).Width(150));
        }

        /// <summary>
        /// An override point that lets a derived view link through a different property.
        /// </summary>
        protected virtual string GetPropertyNameForLink()
        {
            return "OutputName";
        }

        /// <summary>
        /// For 1127, 1128 and 1129, the toolbar button and the matching bar item get the same
        /// Enabled and Visibility values. Tag holds true unless the state is Disabled. If that
        /// button's visibility setting is not Always, nothing changes and the base is not called
        /// either. Code 1 is ignored.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1127:
                    {
                        if (AddButtonVisibility != BarItemVisibility.Always)
                        {
                            break;
                        }

                        ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);

                        barAdd.Enabled = IsEnabled(commandState);
                        barAdd.Visibility = IsVisible(commandState);
                        barAdd.Tag = commandState != CommandState.Disabled;
                        break;
                    }
                case 1128:
                    {
                        if (EditButtonVisibility != BarItemVisibility.Always)
                        {
                            break;
                        }

                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);

                        barEdit.Enabled = IsEnabled(commandState);
                        barEdit.Visibility = IsVisible(commandState);
                        barEdit.Tag = commandState != CommandState.Disabled;
                        break;
                    }
                case 1129:
                    {
                        if (DeleteButtonVisibility != BarItemVisibility.Always)
                        {
                            break;
                        }

                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);

                        barDelete.Enabled = IsEnabled(commandState);
                        barDelete.Visibility = IsVisible(commandState);
                        barDelete.Tag = commandState != CommandState.Disabled;
                        break;
                    }
                case 1:
                    {
                        break;
                    }
                default:
                    {
                        base.SetCommandState(command, commandState);
                        break;
                    }
            }

        }

        /// <summary>
        /// Returns the focused row's ID, or -7000 when no AccessDoorOutput row is focused.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var selectedAccessDoorOutput = FocusedRow as AccessDoorOutput;

            if (selectedAccessDoorOutput != null)
            {
                return selectedAccessDoorOutput.ID;
            }

            return -7000;
        }

        /// <summary>
        /// Null is ignored and any other type throws. The item is found by ID, and Single throws
        /// unless exactly one element matches. The element at that index is replaced, so row order
        /// stays the same.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (data == null) return;

            if (!(data is AccessDoorOutput))
            {
                throw new ArgumentException(@"Invalid param type", "data");    
            }

            var item = data as AccessDoorOutput;

            _accessDoorOutputCollection[_accessDoorOutputCollection.IndexOf(_accessDoorOutputCollection.Single(ap => ap.ID == item.ID))] = item;
        }

        /// <summary>
        /// Null also fails the type check and throws. Add appends the item, and MoveLast then
        /// focuses the last row.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessDoorOutput))
            {
                throw new ArgumentException(@"Invalid param type", "data");
            }

            _accessDoorOutputCollection.Add(data as AccessDoorOutput);

            MoveLast();
        }

        /// <summary>
        /// Removes whatever object is focused from the bound collection, and the grid then drops
        /// that row.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            _accessDoorOutputCollection.Remove(FocusedRow as AccessDoorOutput);
        }
        /// <summary>
        /// Sets State to 4 on the focused row in place, then calls ResetBindings so the grid reads
        /// the rows again and shows the change.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessDoorOutput).State = 4;

            _accessDoorOutputCollection.ResetBindings();
        }
        /// <summary>
        /// Hides the base property to give it a typed interface. The setter stores any value, but
        /// the getter's cast throws if the base holds a handler that does not implement this
        /// interface.
        /// </summary>
        public new IAccessDoorOutputListViewEvents EventsHandler
        {
            get
            {
                return (IAccessDoorOutputListViewEvents)base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Each call builds a new collection from a copy of the array and drops the previous one. A
        /// null array throws from ToList.
        /// </summary>
        public void FillControls(AccessDoorOutput[] accessDoorOutputs)
        {
            _accessDoorOutputCollection = new AccessDoorOutputCollection(accessDoorOutputs.ToList());

            DataSource = _accessDoorOutputCollection;
        }

        /// <summary>
        /// The list itself becomes the lookup source, so the output names come from it.
        /// </summary>
        public void FillOutputs(IList<Output> outputs)
        {
            OutputRepository.DataSource = outputs;
        }

        /// <summary>
        /// Supplies the choices for the function lookup, which displays CodeAndName and stores
        /// Code.
        /// </summary>
        public void FillFunctions(IList<Function> functions)
        {
            _functionRepository.DataSource = functions;
        }

        /// <summary>
        /// Passes the test command on only when a handler is attached; otherwise it does nothing.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }

        /// <summary>
        /// InitGridColumns reads these caption properties once, when it builds the columns.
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

        /// <summary>
        /// Disposes the component container first, then lets the base class release the grid.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates the container and sets font-based scaling. The grid columns are built in
        /// InitGridColumns.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
