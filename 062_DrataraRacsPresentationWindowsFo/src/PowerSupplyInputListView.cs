/*
 * Shows a grid of PowerSupplyInput rows bound to a PowerSupplyInputCollection and keeps that
 * collection in step with the list commands of the ListView base. InitGridColumns builds the
 * columns and creates the two lookup editors. FillInputs and FillFunctions later set the choices
 * those editors offer. FillControls sets the row collection that UpdateSelectedRow,
 * AddRowAndSelectIt, RemoveSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser then change in
 * place. A row style handler tints rows whose input has no DeviceObjectID, and SetCommandState
 * copies command states onto the toolbar buttons and bar items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class PowerSupplyInputListView : ListView, IPowerSupplyInputListView
    {
        /// <summary>
        /// Becomes the grid's DataSource in FillControls and stays null until then, so the
        /// row-editing methods below need FillControls to have run first.
        /// </summary>
        private PowerSupplyInputCollection _powerSupplyInputCollection;
        /// <summary>
        /// Both lookup editors are created in InitGridColumns, so FillInputs and FillFunctions only
        /// work after the columns have been built.
        /// </summary>
        private RepositoryItemLookUpEdit _inputRepositoryItem;
        private RepositoryItemLookUpEdit _functionRepositoryItem;
        private IContainer components;

        public PowerSupplyInputListView()
        {
            InitializeComponent();

            // Hooked once here, so every cell the grid styles passes through CustomRowCellStyle.
            gridView.RowCellStyle += CustomRowCellStyle;
        }

        void CustomRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The as-cast gives null for any handle without a PowerSupplyInput behind it, and such
            // rows keep the default look.
            PowerSupplyInput powerSupplyInput = gridView.GetRow(e.RowHandle) as PowerSupplyInput;

            if (powerSupplyInput != null)
            {
                // An input with no linked device object is tinted with the not-linked color.
                // powerSupplyInput.Input must not be null here, or the property access throws.
                if (powerSupplyInput.Input.DeviceObjectID == null)
                {
                    e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.DevicesNotLinked);
                    // A selected row is set back to Transparent, so the tint does not cover the
                    // selection look.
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

            AddColumnToGrid(GridControlHelper.CreateColumn("InputID", 1)
                .Caption("ID")
                .Width(50));

            // InputName is hidden and kept out of the customization form, so the user cannot show
            // it, yet it stays available as a grid column.
            AddColumnToGrid(GridControlHelper.CreateColumn("InputName", 1)
                .Visible(false)
                .VisibleInCustomizationForm(false)
            );

            _inputRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnInputRepositoryItemNameCaption, 80);
            // InputID is bound a second time, here through the lookup editor, while the first
            // InputID column shows the raw value with the caption ID.
            AddColumnToGrid(GridControlHelper.CreateColumn("InputID", 2)
                .Caption(GridColumnInputCaption)
                .RepositoryItem(_inputRepositoryItem)
                .Link(1049, "InputName", "InputID")
                .Width(200));


            // The FunctionCode editor lists functions by their CodeAndName text in a single
            // headerless column. Its rows come from FillFunctions.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
                  .AddColumn("CodeAndName", "", 0)
                  .ShowHeader(false);
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 3)
                .Caption(GridColumnFunctionCaption)
                .RepositoryItem(_functionRepositoryItem)
                .Width(400));

            AddColumnToGrid(GridControlHelper.CreateColumn("RaiseEvents", 4)               
                .Width(70)                
                .HeaderWordWrap(WordWrap.Wrap)
                .Caption(GridColumnRaiseEventsCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("LogicFunctionDisplayName", 5)
                .Width(70)
                .HeaderWordWrap(WordWrap.Wrap)
                .Caption(GridColumnLogicFunctionCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 6)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.Wrap)
                .Caption(GridColumnAuthenticationRequiredCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 7)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.Wrap)
                .Caption(GridColumnCheckAuthorizationForAccessPointCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 8)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.Wrap)
                .Caption(GridColumnCheckAuthorizationForObjectCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 9)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.Wrap)
                .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("ParameterTypeDisplayText", 10)
                .Width(150)
                .Caption(GridColumnParameterTypeCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("ParameterValueDisplayText", 11)
                .Width(150)
                .Caption(GridColumnParameterValueCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("InputDescription", 12)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.Wrap)
                .Caption(GridColumnDescriptionCaption));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // For Add, Edit and Delete, the toolbar button and bar item are updated only when
                // that button's visibility is Always. Otherwise the call does nothing, and these
                // codes never reach the base.
                case CommandCodes.Add:
                    if (AddButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnAdd.Visibility = this.IsVisible(commandState);
                        barAdd.Enabled = IsEnabled(commandState);
                        barAdd.Visibility = this.IsVisible(commandState);
                        // Tag records whether the command is available at all: it is true for
                        // every state except Unavailable, which is separate from Enabled.
                        barAdd.Tag = commandState != CommandState.Unavailable;
                    }
                    break;
                case CommandCodes.Edit:
                    if (EditButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = this.IsVisible(commandState);
                        barEdit.Enabled = IsEnabled(commandState);
                        barEdit.Visibility = this.IsVisible(commandState);
                        barEdit.Tag = commandState != CommandState.Unavailable;
                    }
                    break;
                case CommandCodes.Delete:
                    if (DeleteButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDelete.Visibility = this.IsVisible(commandState);
                        barDelete.Enabled = IsEnabled(commandState);
                        barDelete.Visibility = this.IsVisible(commandState);
                        barDelete.Tag = commandState != CommandState.Unavailable;
                    }
                    break;
                // Command code 1 is swallowed here: it is neither handled nor passed to the base.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            PowerSupplyInput powerSupplyInput = FocusedRow as PowerSupplyInput;
            if (powerSupplyInput != null)
            {
                return powerSupplyInput.ID;
            }
            // When no PowerSupplyInput row is focused, callers get -7000 instead of an ID rather
            // than null.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument returns quietly, but a non-null value of the wrong type throws
            // below.
            if (data == null)
            {
                return;
            }
            if (!(data is PowerSupplyInput))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            PowerSupplyInput powerSupplyInput = data as PowerSupplyInput;
            // Single throws InvalidOperationException when no row, or more than one row, has this
            // ID, so the updated object must already be in the collection exactly once. The stored
            // object at that index is then replaced by the new instance.
            int index = _powerSupplyInputCollection.IndexOf(_powerSupplyInputCollection.Single(ap => ap.ID == powerSupplyInput.ID));
            _powerSupplyInputCollection[index] = powerSupplyInput;
        }

        public override void AddRowAndSelectIt(object data)
        {
            // Null also fails the is-check, so null is rejected with ArgumentException here,
            // unlike in UpdateSelectedRow.
            if (!(data is PowerSupplyInput))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            _powerSupplyInputCollection.Add(data as PowerSupplyInput);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // If the focused row is not a PowerSupplyInput, Remove receives null.
            _powerSupplyInputCollection.Remove(FocusedRow as PowerSupplyInput);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            PowerSupplyInput powerSupplyInput = FocusedRow as PowerSupplyInput;
            if (powerSupplyInput != null)
            {
                // The focused row is marked with State 4. ResetBindings then makes the grid
                // re-read the rows, so the changed state shows even though no item was replaced.
                powerSupplyInput.State = 4;
            }
            _powerSupplyInputCollection.ResetBindings();
        }

        public IPowerSupplyInputListViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the base holds a handler of some other type.
            get { return (IPowerSupplyInputListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public string GridColumnInputCaption { get; set; }

        public string GridColumnInputRepositoryItemNameCaption { get; set; }

        public string GridColumnFunctionCaption { get; set; }

        public string GridColumnFunctionRepositoryItemNameCaption { get; set; }
        public string GridColumnFunctionRepositoryItemNameCode { get; set; }

        public void FillControls(PowerSupplyInput[] powerSupplyInputs)
        {
            // Each call builds a new collection that replaces the old one. ToList copies the array
            // into a list, and a null array makes ToList throw ArgumentNullException.
            _powerSupplyInputCollection = new PowerSupplyInputCollection(powerSupplyInputs.ToList());
            DataSource = _powerSupplyInputCollection;
        }

        public void FillInputs(IList<Input> inputs)
        {
            // Sets the rows the Input lookup editor offers. It throws if InitGridColumns has not
            // yet created the editor.
            _inputRepositoryItem.DataSource = inputs;            
        }
        public void FillFunctions(IList<Function> functions)
        {
            // Sets the rows the Function lookup editor offers, under the same ordering rule as
            // FillInputs.
            _functionRepositoryItem.DataSource = functions;           

        }
        public string GridColumnRaiseEventsCaption { get; set; }

        public string GridColumnCheckAuthorizationForAccessPointCaption { get; set; }
        public string GridColumnAuthenticationRequiredCaption { get; set; }
        public string GridColumnCheckAuthorizationForFunctionParameterCaption { get; set; }
        public string GridColumnCheckAuthorizationForObjectCaption { get; set; }
        
        public string GridColumnParameterTypeCaption { get; set; }
        public string GridColumnParameterValueCaption { get; set; }
        public string GridColumnLogicFunctionCaption { get; set; }

        public void OnTestCommand()
        {
            // Does nothing when no events handler is set.
            EventsHandler?.OnTestCommand();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal, not from a finalizer.
            // The base then releases the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases and sets font-based scaling. The grid
        /// columns are built separately in InitGridColumns.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    
    }
}
