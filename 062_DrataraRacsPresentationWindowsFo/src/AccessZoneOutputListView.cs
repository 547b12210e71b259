/*
 * Shows access zone outputs in a grid and keeps the grid's bound collection in step with edits
 * made elsewhere. FillControls wraps an array in an AccessZoneOutputCollection and binds it as the
 * DataSource. The add, update, remove and deleted-by-another-user methods then change that same
 * collection in place, so FillControls must run before any of them. InitGridColumns creates the
 * output and function lookup editors that FillOutputs and FillFunctions fill, so those two calls
 * need InitGridColumns to have run first. SetCommandState switches the Add, Edit and Delete
 * buttons, and CustomRowCellStyle colours rows whose output has no device object.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

using Dratara.Application.Commands;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Common.Entities.ValueObjects;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessZoneOutputListView :
            Dratara.Presentation.WindowsForms.StandardView.Core.ListView,
            IAccessZoneOutputListView,
            IAccessZoneOutputListViewEvents
    {
        #region Memmbers

        /// <summary>
        /// The collection bound to the grid. It stays null until FillControls runs, and every row
        /// operation below reads it.
        /// </summary>
        private AccessZoneOutputCollection _accessZoneOutputCollection;
        /// <summary>
        /// Lookup editor for the output column. InitGridColumns creates it and FillOutputs supplies
        /// its list. It is protected so derived views can reach it.
        /// </summary>
        protected DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit OutputRepository;
        /// <summary>
        /// Lookup editor for the function column. InitGridColumns creates it and FillFunctions
        /// supplies its list.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _functionRepository;
        private System.ComponentModel.IContainer components;

        #endregion

        #region ~ ctor

        public AccessZoneOutputListView()
        {
            this.InitializeComponent();
            // The handler is attached after InitializeComponent, once gridView exists. It runs for
            // every cell the grid paints.
            this.gridView.RowCellStyle += CustomRowCellStyle;
        }

        #endregion

        #region Eventhandler

        /// <summary>
        /// Paints a row in the removed colour when its output has no DeviceObjectID. If that row is
        /// also selected, the colour is set back to Transparent, so the removed colour does not
        /// cover the selection. Rows that are not AccessZoneOutput instances keep their default
        /// look.
        /// </summary>
        protected virtual void CustomRowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var accessZoneOutput = this.gridView.GetRow(e.RowHandle) as AccessZoneOutput;
            if (accessZoneOutput != null)
            {
                if (!accessZoneOutput.Output.DeviceObjectID.HasValue)
                {
                    e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.TKT_Removed);
                    var isSelected = gridView.GetSelectedRows().Contains(e.RowHandle);
                    if (isSelected)
                        e.Appearance.BackColor = System.Drawing.Color.Transparent;
                }
            }

        }


        #endregion

        #region Protected

        protected override void InitGridColumns()
        {
                       
            // Gives the column header panel a row height of 60.
            this.SetColumnPanelRowHeight(60);

            // Shows the raw Output.ID as a narrow column captioned "ID".
            this.AddColumnToGrid(
                GridControlHelper.CreateColumn(PropertyHelperPro<AccessZoneOutput>.GetPropertyName(a => a.Output.ID), colVisibleIndex: 1)    
                                    .Caption("ID")
                                    .Width(50)
                                    );

            // Adds a column for Output.Name that is hidden and also kept out of the customization
            // form, so the user cannot turn it on.
            this.AddColumnToGrid(
                GridControlHelper.CreateColumn(PropertyHelperPro<AccessZoneOutput>.GetPropertyName(a => a.Output.Name), colVisibleIndex: 1)
                    .Visible(false)
                    .VisibleInCustomizationForm(false)                
                    );

            // The dropdown stores Output.ID as its value and shows Output.Name. It lists two
            // columns, ID at width 20 and Name at width 150. The Name caption is read from
            // GridColumnOutputRepositoryItemNameCaption at this point, so that property must
            // already be set.
            this.OutputRepository =
                RepositoryItemHelper.CreateItemLookUpEdit(PropertyHelperPro<Output>.GetPropertyName(a => a.Name), PropertyHelperPro<Output>.GetPropertyName(a => a.ID), headerCount: 0)
                    .AddColumn(PropertyHelperPro<Output>.GetPropertyName(a => a.ID),
                             PropertyHelperPro<Output>.GetPropertyName(a => a.ID),
                             20)
                    .AddColumn(PropertyHelperPro<Output>.GetPropertyName(a => a.Name), GridColumnOutputRepositoryItemNameCaption, 150);

            // A second column is bound to Output.ID, but it renders through the lookup, so users
            // see the name instead of the number. Its link target comes from the virtual
            // GetPropertyNameForLink.
            this.AddColumnToGrid(
                GridControlHelper.CreateColumn(PropertyHelperPro<AccessZoneOutput>.GetPropertyName(a => a.Output.ID), colVisibleIndex: 2)
                                 .Caption(this.GridColumnOutputCaption)
                                 .Width(100)
                                 .RepositoryItem(OutputRepository)
                                 .Link(linkMinWidth: 1050, propertyName: this.GetPropertyNameForLink(), foreignPropertyName: PropertyHelperPro<AccessZoneOutput>.GetPropertyName(a => a.Output.ID))
                                );

            // Stores Function.Code and shows CodeAndName in a single column with no header, so the
            // FunctionCode column lists code and name together.
            this._functionRepository = RepositoryItemHelper.CreateItemLookUpEdit(
                    PropertyHelperPro<Function>.GetPropertyName(a => a.CodeAndName),
                    PropertyHelperPro<Function>.GetPropertyName(a => a.Code))
                .AddColumn(PropertyHelperPro<Function>.GetPropertyName(a => a.CodeAndName),
                    "",
                    0
                    ).ShowHeader(false);

            this.AddColumnToGrid(
                GridControlHelper.CreateColumn(PropertyHelperPro<AccessZoneOutput>.GetPropertyName(a => a.FunctionCode), colVisibleIndex: 3)
                                 .Caption(this.GridColumnFunctionCaption)
                                 .Width(200)
                                 .RepositoryItem(this._functionRepository)
                                );

            // The remaining columns bind to the entity's *Display properties rather than the raw
            // fields, each 50 wide, in visible positions 4 to 10.
            this.AddColumnToGrid(
                GridControlHelper.CreateColumn(PropertyHelperPro<AccessZoneOutput>.GetPropertyName(a => a.PriorityDisplay), colVisibleIndex: 4)    
                    .Caption(this.GridColumnPriorityCaption)                    
                    .Width(50)
                    );

            this.AddColumnToGrid(
                GridControlHelper.CreateColumn(PropertyHelperPro<AccessZoneOutput>.GetPropertyName(a => a.TriggeringModeDisplay), colVisibleIndex: 5)    
                    .Caption(this.GridColumnTriggeringModeCaption)
                    .Width(50)                    
                    );

            this.AddColumnToGrid(
                GridControlHelper.CreateColumn(PropertyHelperPro<AccessZoneOutput>.GetPropertyName(a => a.OutputTimerDisplay), colVisibleIndex: 6)    
                    .Caption(this.GridColumnOutputTimerCaption)
                    .Width(50)
                    );

            this.AddColumnToGrid(
                GridControlHelper.CreateColumn(PropertyHelperPro<AccessZoneOutput>.GetPropertyName(a => a.OutputTimerTimeUnitDisplay), colVisibleIndex: 7)    
                    .Caption(this.GridColumnOutputTimerTimeUnitCaption)
                    .Width(50)
                    );

            this.AddColumnToGrid(
                GridControlHelper.CreateColumn(PropertyHelperPro<AccessZoneOutput>.GetPropertyName(a => a.SwitchingFrequencyDisplay), colVisibleIndex: 8)
                    .Caption(this.GridColumnSwitchingFrequencyCaption)
                    .Width(50)
                    );

            this.AddColumnToGrid(
                GridControlHelper.CreateColumn(PropertyHelperPro<AccessZoneOutput>.GetPropertyName(a => a.PatternDisplay), colVisibleIndex: 9)
                    .Caption(this.GridColumnPatternCaption)
                    .Width(50)
                    );

            this.AddColumnToGrid(
                GridControlHelper.CreateColumn(PropertyHelperPro<AccessZoneOutput>.GetPropertyName(a => a.NumberOfCyclesDisplay), colVisibleIndex: 10)
                    .Caption(this.GridColumnNumberOfCyclesCaption)
                    .Width(50)
                    );
            
            // This column is bound by a literal field name instead of a property expression, so
            // renaming the property will not update it.
            this.AddColumnToGrid(
                GridControlHelper.CreateColumn("OutputDescripton", 10)
                .Caption(this.GridColumnDescriptionCaption)
                .Width(100)
                );
        }

        /// <summary>
        /// Supplies the property the output column links on, Output.Name by default. Derived views
        /// override it to link on another property.
        /// </summary>
        protected virtual string GetPropertyNameForLink()
        {
            return PropertyHelperPro<AccessZoneOutput>.GetPropertyName(a => a.Output.Name);
        }

        #endregion

        #region Public

        /// <summary>
        /// Add, Edit and Delete are handled here, and every other command code goes to the base
        /// class. For each of the three, a button whose configured visibility is not Always is left
        /// alone. Otherwise the toolbar button and the bar item take their Enabled and Visibility
        /// from commandState.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (int)CommandCode.Add:
                    if (this.AddButtonVisibility != DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        return;
                    }
                    this.ListControlToolbar.btnAdd.Enabled = this.IsEnabled(commandState);
                    this.ListControlToolbar.btnAdd.Visibility = this.IsVisible(commandState);
                    this.barAdd.Enabled = this.IsEnabled(commandState);
                    this.barAdd.Visibility = this.IsVisible(commandState);
                    // Tag records whether the command is available at all: it is true for every
                    // state except Unavailable.
                    this.barAdd.Tag = (CommandState)commandState != CommandState.Unavailable;
                    break;
                case (int)CommandCode.Edit:
                    if (this.EditButtonVisibility != DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        return;
                    }
                    this.ListControlToolbar.btnEdit.Enabled = this.IsEnabled(commandState);
                    this.ListControlToolbar.btnEdit.Visibility = this.IsVisible(commandState);
                    this.barEdit.Enabled = this.IsEnabled(commandState);
                    this.barEdit.Visibility = this.IsVisible(commandState);
                    this.barEdit.Tag = (CommandState)commandState != CommandState.Unavailable;
                    break;
                case (int)CommandCode.Delete:
                    if (this.DeleteButtonVisibility != DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        return;
                    }
                    this.ListControlToolbar.btnDelete.Enabled = this.IsEnabled(commandState);
                    this.ListControlToolbar.btnDelete.Visibility = this.IsVisible(commandState);
                    this.barDelete.Enabled = this.IsEnabled(commandState);
                    this.barDelete.Visibility = this.IsVisible(commandState);
                    this.barDelete.Tag = (CommandState)commandState != CommandState.Unavailable;
                    break;
                // The output test command is handled here by doing nothing, so it changes no
                // control and never reaches the base handler.
                case (int)RacsFunctionRights.OutTestCommand:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns the ID of the focused AccessZoneOutput. When nothing is focused, or the focused
        /// row is of another type, it returns the fixed value -7000.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var selectedOautput = this.FocusedRow as AccessZoneOutput;
            if (selectedOautput != null)
            {
                return selectedOautput.ID;
            }
            return -7000;
        }

        /// <summary>
        /// Swaps the matching row in the bound collection for the new object. A null argument is
        /// ignored, and any other type throws ArgumentException.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
            {
                return;
            }
            if (!(data is AccessZoneOutput))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            var accessZoneOutput = data as AccessZoneOutput;
            // Single finds the existing row by ID and throws if no row or more than one row has
            // that ID. IndexOf then gives its position, and the indexer puts the new instance in
            // that slot.
            this._accessZoneOutputCollection[this._accessZoneOutputCollection.IndexOf(this._accessZoneOutputCollection.Single(ap => ap.ID == accessZoneOutput.ID))] = accessZoneOutput;
        }

        /// <summary>
        /// Appends the new row and then moves focus to the last row, which works because Add places
        /// the new item at the end.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessZoneOutput))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            this._accessZoneOutputCollection.Add(data as AccessZoneOutput);
            this.MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Removes whatever row has focus. If that row is not an AccessZoneOutput, null is
            // passed to Remove.
            this._accessZoneOutputCollection.Remove(this.FocusedRow as AccessZoneOutput);
        }

        /// <summary>
        /// Marks the focused row as Removed instead of taking it out of the collection, so the user
        /// still sees it. It needs a focused AccessZoneOutput, because the direct member access
        /// fails on null.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (this.FocusedRow as AccessZoneOutput).State = (byte)Dratara.Domain.Common.EntityState.Removed;
            // Without ResetBindings the grid would not repaint the row, so the state change would
            // not show.
            this._accessZoneOutputCollection.ResetBindings();
        }

        /// <summary>
        /// Hides the base property with the specific events interface. The getter casts the base
        /// handler, so a handler of another type throws InvalidCastException, while null passes
        /// through unchanged.
        /// </summary>
        public new IAccessZoneOutputListViewEvents EventsHandler
        {
            get
            {
                return (IAccessZoneOutputListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Copies the array into a new list and builds a new collection from it, replacing any
        /// earlier binding. A null array throws from ToList.
        /// </summary>
        public void FillControls(AccessZoneOutput[] accessZoneOutputs)
        {
            this._accessZoneOutputCollection = new AccessZoneOutputCollection(accessZoneOutputs.ToList());
            this.DataSource = this._accessZoneOutputCollection;
        }

        /// <summary>
        /// Gives the output lookup its item list. It needs OutputRepository to have been created by
        /// InitGridColumns.
        /// </summary>
        public void FillOutputs(IList<Output> outputs)
        {
            this.OutputRepository.DataSource = outputs;
        }

        /// <summary>
        /// Gives the function lookup its item list. It needs _functionRepository to have been
        /// created by InitGridColumns.
        /// </summary>
        public void FillFunctions(IList<Function> functions)
        {
            this._functionRepository.DataSource = functions;
        }

        /// <summary>
        /// Passes the test request on to the events handler. If no handler is set, nothing happens.
        /// </summary>
        public void OnTestCommand()
        {
            if (this.EventsHandler != null)
            {
                this.EventsHandler.OnTestCommand();
            }
        }
        #endregion

        #region IAccessZoneOutputListViewLocalizableElements

        /// <summary>
        /// Localized captions. The ones InitGridColumns reads must be set before the columns are
        /// built, because a caption set later does not reach a column that already exists.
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

        #endregion

        /// <summary>
        /// Disposes the designer container and then lets the base class dispose the rest of the
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the component container that Dispose releases and sets font-based scaling. The
        /// grid columns are added later, in InitGridColumns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }


        #endregion
    }
}
