/*
 * Shows the outputs attached to an automation point in an editable DevExpress grid and keeps the
 * toolbar and bar buttons in step with command states. FillControls wraps the given array in an
 * AutomationPointOutputCollection and binds it as the grid's data source. The row-editing
 * overrides then add, replace, remove or re-mark items in that same collection, so FillControls
 * must run before any of them. InitGridColumns builds the columns and the two lookup editors,
 * reading the caption properties as it goes; FillOutputs and FillFunctions later give those
 * editors their data. A row-style handler colors rows whose output has no device object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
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
    public partial class AutomationPointOutputListView : ListView, IAutomationPointOutputListView
    {
        #region Protected data

        /// <summary>
        /// Command codes handled directly by SetCommandState; any code not listed here falls
        /// through to the base class.
        /// </summary>
        private const int AddCommandCode = 1127;
        private const int EditCommandCode = 1128;
        private const int DeleteCommandCode = 1129;
        private const int IgnoredCommandCode = 1;
        /// <summary>
        /// Returned by GetSelectedRowId when the focused row is not an AutomationPointOutput,
        /// including when no row is focused.
        /// </summary>
        private const int NewRowId = -7000;
        private const short OutputLinkCode = 1050;
        private const byte SavedByAnotherUserState = 4;

        /// <summary>
        /// Bound as the grid's data source by FillControls and stays null until then; every
        /// row-editing override works on this instance rather than on the grid.
        /// </summary>
        private AutomationPointOutputCollection _automationPointOutputCollection;
        protected RepositoryItemLookUpEdit OutputRepository;
        private RepositoryItemLookUpEdit _functionRepository;

        #endregion

        #region Constructors

        public AutomationPointOutputListView()
        {
            InitializeComponent();
            // Hooked once here so every cell repaint goes through CustomRowCellStyle.
            gridView.RowCellStyle += CustomRowCellStyle;
        }

        protected virtual void CustomRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // GetRow can return null or another type for special row handles, so the type check
            // below skips those rows.
            var row = gridView.GetRow(e.RowHandle);

            var automationPointOutput = row as AutomationPointOutput;
            if (automationPointOutput == null)
                return;

            // Marks outputs that are not tied to a device object. A selected row gets a
            // transparent back color instead, so the selection highlight stays visible over the
            // error color.
            if (!automationPointOutput.Output.DeviceObjectID.HasValue)
            {
                e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.Error);
                if (gridView.GetSelectedRows().Contains(e.RowHandle))
                    e.Appearance.BackColor = Color.Transparent;
            }
        }

        #endregion

        #region Protected stuff

        protected override void InitGridColumns()
        {
            // Builds every column; it reads the caption properties at this point, so they must be
            // set before it runs.
            SetColumnPanelRowHeight(60);

            // First of two columns bound to OutputID: this one shows the raw ID value.
            AddColumnToGrid(GridControlHelper.CreateColumn("OutputID")
                    .Caption("ID")
                    .Width(50)
                    );

            // Kept in the grid but hidden from both the view and the customization form; its field
            // name is the one GetPropertyNameForLink returns by default.
            AddColumnToGrid(GridControlHelper.CreateColumn("OutputName").Visible(false).VisibleInCustomizationForm(false));

            // Shows Name while storing ID. FillOutputs supplies its rows, so FillOutputs must not
            // be called before this assignment.
            OutputRepository = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                                                    .AddColumn("ID", "ID", 20)
                                                    .AddColumn("Name", GridColumnOutputRepositoryItemNameCaption, 150);

            // Second OutputID column, which shows the output's name through OutputRepository. It
            // is linked under OutputLinkCode using the field name from GetPropertyNameForLink,
            // which subclasses can override.
            AddColumnToGrid(GridControlHelper.CreateColumn("OutputID", 2)
                                .Caption(GridColumnOutputCaption)
                                .Width(75)
                                .RepositoryItem(OutputRepository)
                                .Link(OutputLinkCode, GetPropertyNameForLink(), "OutputID"));

            // Stores Code and shows CodeAndName with no header; FillFunctions supplies its rows.
            _functionRepository =
                RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
                    .AddColumn("CodeAndName", "")
                    .ShowHeader(false);

            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 3)
                                .Caption(GridColumnFunctionCaption)
                                .RepositoryItem(_functionRepository)
                                .Width(150));

            AddColumnToGrid(GridControlHelper.CreateColumn("PriorityDisplay", 4)
                                .Caption(GridColumnPriorityCaption)
                                .Width(65));

            AddColumnToGrid(GridControlHelper.CreateColumn("TriggeringModeDisplay", 5)
                                .Caption(GridColumnTriggeringModeCaption)
                                .Width(65));

            AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimerDisplay", 6)
                                .Caption(GridColumnOutputTimerCaption)
                                .Width(65));

            AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimerTimeUnitDisplay", 7)
                                .Caption(GridColumnOutputTimerTimeUnitCaption)
                                .Width(65));

            AddColumnToGrid(GridControlHelper.CreateColumn("SwitchingFrequencyDisplay", 8)
                                .Caption(GridColumnSwitchingFrequencyCaption)
                                .Width(65));

            AddColumnToGrid(GridControlHelper.CreateColumn("PatternDisplay", 9)
                                .Caption(GridColumnPatternCaption)
                                .Width(75));

            AddColumnToGrid(GridControlHelper.CreateColumn("NumberOfCyclesDisplay", 10)
                                .Caption(GridColumnNumberOfCyclesCaption)
                                .Width(75));

            AddColumnToGrid(GridControlHelper.CreateColumn("OutputDescripton", 10)
                    .Caption(GridColumnDescriptionCaption)
                    .Width(100));
        }

        protected virtual string GetPropertyNameForLink()
        {
            return "OutputName";
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // For Add, Edit and Delete, the toolbar button and the bar item are both updated, but
            // only when that button's visibility is set to Always. Otherwise the state is dropped.
            // Each Tag records whether the state differs from the default CommandState.
            // IgnoredCommandCode is swallowed, and any other code goes to the base class.
            switch (command.CommandCode)
            {
                case AddCommandCode:
                    if (AddButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);
                        barAdd.Enabled = IsEnabled(commandState);
                        barAdd.Visibility = IsVisible(commandState);
                        barAdd.Tag = commandState != default(CommandState);
                    }
                    break;
                case EditCommandCode:
                    if (EditButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
                        barEdit.Enabled = IsEnabled(commandState);
                        barEdit.Visibility = IsVisible(commandState);
                        barEdit.Tag = commandState != default(CommandState);
                    }
                    break;
                case DeleteCommandCode:
                    if (DeleteButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always) 
                    {
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
                        barDelete.Enabled = IsEnabled(commandState);
                        barDelete.Visibility = IsVisible(commandState);
                        barDelete.Tag = commandState != default(CommandState);
                    }
                    break;
                case IgnoredCommandCode:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // The focused row's ID, or NewRowId when the focused row is not an
            // AutomationPointOutput.
            var row = FocusedRow as AutomationPointOutput;

            if (row != null)
                return row.ID;

            return NewRowId;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument is silently ignored, while a non-null argument of the wrong type
            // throws.
            if (data == null)
                return;

            if (!(data is AutomationPointOutput))
                throw new ArgumentException("Invalid param type", "data");

            var automationPointOutput = data as AutomationPointOutput;

            // Finds the stored item with the same ID and replaces it at its index. Single throws
            // if no item, or more than one item, has that ID.
            _automationPointOutputCollection[_automationPointOutputCollection.IndexOf(_automationPointOutputCollection
                .Single(ap => ap.ID == automationPointOutput.ID))] = automationPointOutput;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AutomationPointOutput))
                throw new ArgumentException("Invalid param type", "data");

            // MoveLast focuses the newly added item, which assumes the grid shows it as its last
            // row.
            _automationPointOutputCollection.Add(data as AutomationPointOutput);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Removes the focused item from the bound collection, not just from the grid view.
            _automationPointOutputCollection.Remove(FocusedRow as AutomationPointOutput);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AutomationPointOutput).State = SavedByAnotherUserState;
            // Setting State alone does not refresh the grid; ResetBindings makes the bound grid
            // reread the collection so the changed state is shown.
            _automationPointOutputCollection.ResetBindings();
        }
        #endregion

        #region IAutomationPointOutputListView Members

        public new IAutomationPointOutputListViewEvents EventsHandler
        {
            get
            {
                // Hides the base property with a narrower type. The getter casts the stored
                // handler, so a handler of another type throws InvalidCastException here.
                return (IAutomationPointOutputListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(AutomationPointOutput[] automationPointOutputs)
        {
            // Each call builds a new collection and rebinds it, so earlier edits made through the
            // row methods are replaced.
            _automationPointOutputCollection = new AutomationPointOutputCollection(automationPointOutputs.ToList());
            base.DataSource = _automationPointOutputCollection;
        }

        public void FillOutputs(IList<Output> outputs)
        {
            OutputRepository.DataSource = outputs;
        }

        public void FillFunctions(IList<Function> functions)
        {
            _functionRepository.DataSource = functions;
        }

        public void OnTestCommand()
        {
            // Forwards the test command only when a handler is attached and does nothing
            // otherwise.
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        #endregion

        #region IAutomationPointOutputListViewLocalizableElements Members

        /// <summary>
        /// Localizable captions read by InitGridColumns when it builds the matching columns.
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
    }
}
