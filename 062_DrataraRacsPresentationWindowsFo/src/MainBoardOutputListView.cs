/*
 * Shows main board outputs in a grid, one row per MainBoardOutput, and uses lookup editors to turn
 * output IDs and function codes into readable names. FillControls wraps the incoming array in a
 * MainBoardOutputCollection and binds it as the grid's DataSource. UpdateSelectedRow,
 * AddRowAndSelectIt, RemoveSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser all change that
 * same collection, so FillControls has to run before any of them. FillOutputs and FillFunctions
 * fill lookup editors that InitGridColumns creates. Rows whose output has no DeviceObjectID are
 * painted with the NotSupported color, and toolbar state is set here for Add, Edit and Delete.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System;
using System.Linq;
using Dratara.Presentation.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Application.Commands;
using Function = Dratara.Racs.Domain.MainModule.Entities.Function;
using Output = Dratara.Racs.Domain.MainModule.Entities.Output;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class MainBoardOutputListView : ListView, IMainBoardOutputListView
    {
        /// <summary>
        /// Null until FillControls runs; every row operation below reads or changes this instance,
        /// which is also the grid's DataSource.
        /// </summary>
        private MainBoardOutputCollection _mainBoardOutputCollection;

        /// <summary>
        /// Lookup editor for the output column: it displays Name and stores ID, and FillOutputs
        /// supplies its items.
        /// </summary>
        protected RepositoryItemLookUpEdit OutputRepository;
        /// <summary>
        /// Lookup editor for FunctionCode: it stores Code and displays CodeAndName, and
        /// FillFunctions supplies its items.
        /// </summary>
        private RepositoryItemLookUpEdit _functionRepository;

        private System.ComponentModel.IContainer components;

        #region Constructors

        public MainBoardOutputListView()
        {
            InitializeComponent();
            gridView.RowCellStyle += CustomRowCellStyle;
        }

        #endregion

        #region CustomRowCellStyle

        protected virtual void CustomRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // GetRow can return something other than a MainBoardOutput, so the pattern match
            // leaves such rows with their normal style.
            if (gridView.GetRow(e.RowHandle) is MainBoardOutput mainBoardOutput)
            {
                if (!mainBoardOutput.Output.DeviceObjectID.HasValue)
                {
                    e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.NotSupported);

                    // Selected rows get Transparent here, so the NotSupported color shows only on
                    // unselected rows.
                    if (gridView.GetSelectedRows().Contains(e.RowHandle))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Transparent;
                    }
                }
            }
        }

        #endregion

        #region InitGridColumns

        protected override void InitGridColumns()
        {
            SetColumnPanelRowHeight(60);

            // OutputID is bound twice: this narrow column shows the raw value under the caption
            // "ID", and the column built below shows it through OutputRepository.
            AddColumnToGrid(GridControlHelper.CreateColumn("OutputID", 1).Caption("ID")
                .Width(50));

            // This column stays in the grid but is hidden, even in the customization form; its
            // field name is the default that GetPropertyNameForLink returns.
            AddColumnToGrid(GridControlHelper.CreateColumn("OutputName", 1).Visible(false).VisibleInCustomizationForm(false));

            // The caption for the Name column is read at this point, so
            // GridColumnOutputRepositoryItemNameCaption must be set before InitGridColumns runs;
            // the same holds for every caption property used below.
            OutputRepository = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0)
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnOutputRepositoryItemNameCaption, 80);

            AddColumnToGrid(GridControlHelper.CreateColumn("OutputID", 2).Caption(GridColumnOutputCaption)
                .Width(200)
                .RepositoryItem(OutputRepository)
                .Link(1050,
                    GetPropertyNameForLink(), "OutputID"));

            // A single headerless CodeAndName column in the dropdown; the stored value is Code,
            // which matches the FunctionCode field of the row.
            _functionRepository =
                RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code", 0)
                    .AddColumn("CodeAndName", "", 0)
                    .ShowHeader(false);

            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 3).Caption(GridColumnFunctionCaption)
                .Width(400)
                .RepositoryItem(_functionRepository));

            AddColumnToGrid(GridControlHelper.CreateColumn("PriorityDisplay", 4).Caption(GridColumnPriorityCaption)
                .Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("TriggeringModeDisplay", 5).Caption(GridColumnTriggeringModeCaption)
                .Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimerDisplay", 6).Caption(GridColumnOutputTimerCaption)
                .Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimerTimeUnitDisplay", 7).Caption(GridColumnOutputTimerTimeUnitCaption)
                .Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("SwitchingFrequencyDisplay", 8).Caption(GridColumnSwitchingFrequencyCaption)
                .Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("PatternDisplay", 9).Caption(GridColumnPatternCaption)
                .Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("NumberOfCyclesDisplay", 10).Caption(GridColumnNumberOfCyclesCaption)
                .Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("ParameterTypeDisplayText", 11).Caption(GridColumnParameterTypeCaption)
                .Width(120));

            AddColumnToGrid(GridControlHelper.CreateColumn("ParameterValueDisplayText", 12).Caption(GridColumnParameterValueCaption)
                .Width(120));

            // HideColumnParameterTwo and ShowColumnParameterTwo find this column by its field
            // name, so a rename must be made in all three places.
            AddColumnToGrid(GridControlHelper.CreateColumn("ParameterTwoValueDisplayText", 13).Caption(GridColumnParameterTwoValueCaption)
                .Width(120));

            AddColumnToGrid(GridControlHelper.CreateColumn("OutputDescripton", 14).Caption(GridColumnDescriptionCaption)
                .Width(200));
        }

        public void HideColumnParameterTwo()
        {
            HideGridColumn("ParameterTwoValueDisplayText");
        }

        public void ShowColumnParameterTwo()
        {
            ShowGridColumn("ParameterTwoValueDisplayText");
        }

        protected virtual string GetPropertyNameForLink()
        {
            return "OutputName";
        }

        #endregion

        #region SetCommandState

        /// <summary>
        /// For Add, Edit and Delete, the toolbar button and the bar item change only when that
        /// button's visibility is Always; if it is not, the requested state is dropped and is not
        /// passed to the base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCode.Add:
                    if (AddButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);

                        barAdd.Enabled = IsEnabled(commandState);
                        barAdd.Visibility = IsVisible(commandState);
                        // Tag is true for every state except Disabled, so it records whether the
                        // command may run, apart from its visibility.
                        barAdd.Tag = commandState != CommandState.Disabled;
                    }

                    break;

                case CommandCode.Edit:

                    if (EditButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);

                        barEdit.Enabled = IsEnabled(commandState);
                        barEdit.Visibility = IsVisible(commandState);
                        barEdit.Tag = commandState != CommandState.Disabled;
                    }

                    break;

                case CommandCode.Delete:

                    if (DeleteButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);

                        barDelete.Enabled = IsEnabled(commandState);
                        barDelete.Visibility = IsVisible(commandState);
                        barDelete.Tag = commandState != CommandState.Disabled;
                    }

                    break;

                // Test states are taken in and not acted on; they are kept from reaching
                // base.SetCommandState.
                case CommandCode.Test:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region GetSelectedRowId

        /// <summary>
        /// Returns the ID of the focused row, or -7000 when the focused row is not a
        /// MainBoardOutput, for example when the grid is empty.
        /// </summary>
        public override object GetSelectedRowId()
        {
            if (FocusedRow is MainBoardOutput selectedMainBoardOutputs)
            {
                return selectedMainBoardOutputs.ID;
            }

            return -7000;
        }

        #endregion

        #region UpdateSelectedRow

        /// <summary>
        /// A null argument does nothing and a wrong type throws. The row is found by ID with
        /// Single, which throws when there is no match or more than one, and it is replaced at the
        /// same index so its position in the grid stays the same.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
            {
                return;
            }

            if (!(data is MainBoardOutput))
            {
                throw new ArgumentException(@"Invalid param type", "data");
            }

            var mainBoardOutput = (MainBoardOutput)data;

            _mainBoardOutputCollection[
                    _mainBoardOutputCollection.IndexOf(_mainBoardOutputCollection.Single(ap => ap.ID == mainBoardOutput.ID))] =
                mainBoardOutput;
        }

        #endregion

        #region AddRowAndSelectIt

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is MainBoardOutput))
            {
                throw new ArgumentException(@"Invalid param type", "data");
            }

            // The cast is safe after the type check; MoveLast then moves focus to the last grid
            // row.
            _mainBoardOutputCollection.Add((MainBoardOutput)data);
            MoveLast();
        }

        #endregion

        #region RemoveSelectedRow

        public override void RemoveSelectedRow()
        {
            // FocusedRow is cast with as, so a focused row that is not a MainBoardOutput is passed
            // to Remove as null.
            _mainBoardOutputCollection.Remove(FocusedRow as MainBoardOutput);
        }
        #endregion

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            if (FocusedRow is MainBoardOutput mainBoardOutput)
            {
                // The row is only flagged here and stays in the collection; ResetBindings runs in
                // every case so the grid redraws.
                mainBoardOutput.Deleted = true;
            }

            _mainBoardOutputCollection.ResetBindings();
        }

        #region Events

        /// <summary>
        /// The explicit cast throws InvalidCastException if the base handler has been set to a type
        /// that does not implement IMainBoardOutputListViewEvents.
        /// </summary>
        public new IMainBoardOutputListViewEvents EventsHandler
        {
            get => (IMainBoardOutputListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion

        #region FillControls

        public void FillControls(MainBoardOutput[] mainBoardOutputs)
        {
            // ToList copies the array, so later edits go to a new list and not to the caller's
            // array. Each call replaces the collection, so rows added or changed earlier are
            // discarded.
            _mainBoardOutputCollection = new MainBoardOutputCollection(mainBoardOutputs.ToList());
            DataSource = _mainBoardOutputCollection;
        }

        #endregion

        #region FillOutputs

        public void FillOutputs(IList<Output> outputs)
        {
            // OutputRepository is created in InitGridColumns, so that method must have run before
            // this one is called.
            OutputRepository.DataSource = outputs;
        }

        #endregion

        #region FillFunctions

        public void FillFunctions(IList<Function> functions)
        {
            // Like FillOutputs, this needs InitGridColumns to have created the editor first.
            _functionRepository.DataSource = functions;
        }

        #endregion

        #region IMainBoardOutputListViewLocalizableElements

        /// <summary>
        /// Localized captions; InitGridColumns reads these values when it builds the columns, so
        /// changes made after that are not shown.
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

        public string GridColumnParameterTwoValueCaption { get; set; }

        #endregion

        #region OnTestCommand

        public void OnTestCommand()
        {
            // Does nothing when no handler has been assigned.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the container created in InitializeComponent, then lets the base class
            // release the rest.
            if (disposing && components != null)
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
