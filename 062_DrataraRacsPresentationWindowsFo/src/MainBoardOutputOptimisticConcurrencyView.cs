/*
 * Shows the original, current and stored copies of one main board output record as three grid
 * rows, so a conflicting edit can be compared. The constructor builds two lookup editors and four
 * image combo box editors, and InitGridColumns attaches each to its column. The Fill methods then
 * supply the lookup lists and the combo entries. FillControls tags each copy with its concurrency
 * state before binding the three as the grid's data source. Command state changes and the test
 * command pass through the base view and the typed EventsHandler.
 */
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class
        MainBoardOutputOptimisticConcurrencyView
        : OptimisticConcurrencyView, IMainBoardOutputOptimisticConcurrencyView, IMainBoardOutputOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Editor for the OutputID column, whose list comes from FillOutputs.
        /// </summary>
        private RepositoryItemLookUpEdit _outputRepositoryItem;
        private RepositoryItemLookUpEdit _functionRepositoryItem;
        /// <summary>
        /// Each backs one enumerated column in InitGridColumns: triggering mode, timer time unit,
        /// switching frequency and signal type.
        /// </summary>
        private RepositoryItemImageComboBox _triggeringModeRepository;
        private RepositoryItemImageComboBox _timeUnitRepository;
        private RepositoryItemImageComboBox _switchingFrequencyRepository;
        private RepositoryItemImageComboBox _signalTypesRepository;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Designer setup runs first, then the editors are built. The Name column caption is copied
        /// from its property here, so assigning GridColumnOutputRepositoryItemNameCaption later
        /// does not change the output lookup.
        /// </summary>
        public MainBoardOutputOptimisticConcurrencyView()
        {
            InitializeComponent();

            _outputRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnOutputRepositoryItemNameCaption, 80);

            // The function lookup shows a single CodeAndName column with no header.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
                .AddColumn("CodeAndName", "", 0)
                .ShowHeader(false);

            // The four combo editors start empty. Items reach them only through
            // FillTriggeringModes, FillTimeUnits, FillSwitchingFrequencies and FillSignalTypes.
            _triggeringModeRepository = RepositoryItemHelper.CreateItemImageComboBox();
            _timeUnitRepository = RepositoryItemHelper.CreateItemImageComboBox();
            _switchingFrequencyRepository = RepositoryItemHelper.CreateItemImageComboBox();
            _signalTypesRepository = RepositoryItemHelper.CreateItemImageComboBox();
        }

        /// <summary>
        /// Columns bind by field name to the three rows set in FillControls. Captions are read from
        /// the localizable properties as they stand when this runs. Six of the nine columns reuse
        /// editors created in the constructor.
        /// </summary>
        protected override void InitGridColumns()
        {
            SetColumnPanelRowHeight(60);

            AddColumnToGrid(GridControlHelper.CreateColumn("OutputID", 1)
                .Caption(GridColumnOutputCaption)
                .Width(200)
                .RepositoryItem(_outputRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 2)
                .Caption(GridColumnFunctionCaption)
                .Width(400)
                .RepositoryItem(_functionRepositoryItem));

            // Priority, OutputTimer and Pattern get no repository item, so the grid falls back to
            // its default editor for each field's value type.
            AddColumnToGrid(GridControlHelper.CreateColumn("Priority", 3)
                .Caption(GridColumnPriorityCaption)
                .Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("TriggeringMode", 4)
                .Caption(GridColumnTriggeringModeCaption)
                .Width(100)
                .RepositoryItem(_triggeringModeRepository));

            AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimer", 5)
                .Caption(GridColumnOutputTimerCaption)
                .Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimerTimeUnit", 6)
                .Caption(GridColumnOutputTimerTimeUnitCaption)
                .Width(100)
                .RepositoryItem(_timeUnitRepository));

            AddColumnToGrid(GridControlHelper.CreateColumn("SignalType", 7)
                .Caption(GridColumnSignalTypeCaption)
                .Width(100)
                .RepositoryItem(_signalTypesRepository));

            AddColumnToGrid(GridControlHelper.CreateColumn("SwitchingFrequency", 8)
                .Caption(GridColumnSwitchingFrequencyCaption)
                .Width(100)
                .RepositoryItem(_switchingFrequencyRepository));

            AddColumnToGrid(GridControlHelper.CreateColumn("Pattern", 9)
                .Caption(GridColumnPatternCaption)
                .Width(100));
        }

        /// <summary>
        /// State changes for command code 1 are dropped here and never reach the base view. All
        /// other codes go to the base unchanged.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        /// <summary>
        /// Hides the base property with a typed one. The explicit cast in the getter throws if the
        /// base holds a handler of another type, while a missing handler comes back as null.
        /// </summary>
        public new IMainBoardOutputOptimisticConcurrencyViewEvents EventsHandler
        {
            get => (IMainBoardOutputOptimisticConcurrencyViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// No argument may be null, since each one's ConcurrencyState is written immediately. Rows
        /// appear in list order: original, current, stored. ControlsAreFiled is set last, after the
        /// data source is assigned.
        /// </summary>
        public void FillControls(MainBoardOutput orginal, MainBoardOutput current, MainBoardOutput stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Orginal;
            Current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
            Stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;

            // Values read from the base properties are cast back to MainBoardOutput for the typed
            // list.
            DataSource = new List<MainBoardOutput>
            {
                (MainBoardOutput)Orginal,
                (MainBoardOutput)Current,
                (MainBoardOutput)Stored
            };

            ControlsAreFiled = true;
        }

        /// <summary>
        /// Replaces the output lookup's list. OutputID cells resolve against it from then on.
        /// </summary>
        public void FillOutputs(IList<Output> outputs)
        {
            _outputRepositoryItem.DataSource = outputs;
        }

        public void FillFunctions(IList<Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }

        /// <summary>
        /// Triggering mode and time unit entries are added with byte as the value type. Switching
        /// frequency and signal type entries use int. All four calls pass false as the last
        /// argument.
        /// </summary>
        public void FillTriggeringModes(IList<ListItem> triggeringModes)
        {
            _triggeringModeRepository.AddItemsFromListItems(triggeringModes, typeof(byte), false);
        }

        public void FillTimeUnits(IList<ListItem> timeUnits)
        {
            _timeUnitRepository.AddItemsFromListItems(timeUnits, typeof(byte), false);
        }

        public void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies)
        {
            // Uses int, like FillSignalTypes, where the triggering mode and time unit lists use
            // byte.
            _switchingFrequencyRepository.AddItemsFromListItems(switchingFrequencies, typeof(int), false);
        }

        public void FillSignalTypes(IList<ListItem> signalTypes)
        {
            _signalTypesRepository.AddItemsFromListItems(signalTypes, typeof(int), false);
        }

        /// <summary>
        /// Forwards to the events handler and is skipped when none is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #region Localizable Elements

        /// <summary>
        /// Plain settable captions. The constructor and InitGridColumns copy several of them once,
        /// so changes made after those run do not reach editors or headers already created.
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
        public string GridColumnSignalTypeCaption { get; set; }
        public string GridColumnSwitchingFrequencyCaption { get; set; }
        public string GridColumnPatternCaption { get; set; }
        public string GridColumnNumberOfCyclesCaption { get; set; }
        public string GridColumnParameterTypeCaption { get; set; }
        public string GridColumnParameterValueCaption { get; set; }

        #endregion Localizable Elements

        /// <summary>
        /// The designer container is released only on an explicit Dispose, never from a finalizer.
        /// The base dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// lblError, popupMenu, errorProvider and controlIdExtender come from the base view.
        /// BeginInit and EndInit bracket the changes to popupMenu and errorProvider, and layout
        /// stays suspended until ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainBoardOutputOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1096, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "MainBoardOutputOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
