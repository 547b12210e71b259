/*
 * Shows three versions of one AccessZoneOutput (original, current and stored) as rows of the grid
 * inherited from OptimisticConcurrencyView, so they can be compared. The constructor creates two
 * lookup editors and four image combo boxes. InitGridColumns binds nine columns to entity
 * properties and attaches six of those editors, while Priority, OutputTimer and Pattern show their
 * raw values. The Fill methods load each editor's list. FillControls tags the versions with a
 * ConcurrencyState and sets them as the data source. Test requests go to the events handler, and
 * the command with code 1 is kept out of base state handling.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// OnTestCommand meets the events interface by forwarding to EventsHandler.
    /// </summary>
    public class AccessZoneOutputOptimisticConcurrencyView : OptimisticConcurrencyView, IAccessZoneOutputOptimisticConcurrencyView, IAccessZoneOutputOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Lookup editor for OutputID cells; its list is set by FillOutputs.
        /// </summary>
        private RepositoryItemLookUpEdit _outputRepositoryItem;
        /// <summary>
        /// Lookup editor for FunctionCode cells; its list is set by FillFunctions.
        /// </summary>
        private RepositoryItemLookUpEdit _functionRepositoryItem;
        /// <summary>
        /// The four image combo boxes start empty, with null passed at creation, and are filled by
        /// the matching Fill methods.
        /// </summary>
        private RepositoryItemImageComboBox _triggeringModeRepository;
        private RepositoryItemImageComboBox _timeUnitRepository;
        private RepositoryItemImageComboBox _switchingFrequencyRepository;
        private RepositoryItemImageComboBox _signalTypesRepository;
        private IContainer components;

        /// <summary>
        /// The getter casts the base handler, so a handler of another type throws
        /// InvalidCastException, and an unset handler gives null.
        /// </summary>
        public IAccessZoneOutputOptimisticConcurrencyViewEvents EventsHandler
        {
            get => (IAccessZoneOutputOptimisticConcurrencyViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public AccessZoneOutputOptimisticConcurrencyView()
        {
            InitializeComponent();
            // The Name caption property is read here, during construction, so its value at that
            // time is what the lookup column gets.
            _outputRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0).AddColumn("ID", "ID", 20).AddColumn("Name", GridColumnOutputRepositoryItemNameCaption, 80);
            // A single column with no header, showing CodeAndName.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code", 0).AddColumn("CodeAndName", "", 0).ShowHeader(false);
            _triggeringModeRepository = RepositoryItemHelper.CreateItemImageComboBox(null);
            _timeUnitRepository = RepositoryItemHelper.CreateItemImageComboBox(null);
            _switchingFrequencyRepository = RepositoryItemHelper.CreateItemImageComboBox(null);
            _signalTypesRepository = RepositoryItemHelper.CreateItemImageComboBox(null);
        }

        protected override void InitGridColumns()
        {
            // The header panel height is set first, then the columns are added in the order 1 to
            // 9.
            SetColumnPanelRowHeight(60);
            // OutputID and FunctionCode use the lookups, so those cells depend on FillOutputs and
            // FillFunctions having been called.
            AddColumnToGrid(GridControlHelper.CreateColumn("OutputID", 1, false, 0, "", -1).Caption(GridColumnOutputCaption).Width(200).RepositoryItem(_outputRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 2, false, 0, "", -1).Caption(GridColumnFunctionCaption).Width(400).RepositoryItem(_functionRepositoryItem));
            // Priority has no editor attached, as do OutputTimer and Pattern below.
            AddColumnToGrid(GridControlHelper.CreateColumn("Priority", 3, false, 0, "", -1).Caption(GridColumnPriorityCaption).Width(100));
            // TriggeringMode, OutputTimerTimeUnit, SignalType and SwitchingFrequency each use
            // their own combo box from the constructor.
            AddColumnToGrid(GridControlHelper.CreateColumn("TriggeringMode", 4, false, 0, "", -1).Caption(GridColumnTriggeringModeCaption).Width(100).RepositoryItem(_triggeringModeRepository));
            AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimer", 5, false, 0, "", -1).Caption(GridColumnOutputTimerCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimerTimeUnit", 6, false, 0, "", -1).Caption(GridColumnOutputTimerTimeUnitCaption).Width(100).RepositoryItem(_timeUnitRepository));
            AddColumnToGrid(GridControlHelper.CreateColumn("SignalType", 7, false, 0, "", -1).Caption(GridColumnSignalTypeCaption).Width(100).RepositoryItem(_signalTypesRepository));
            AddColumnToGrid(GridControlHelper.CreateColumn("SwitchingFrequency", 8, false, 0, "", -1).Caption(GridColumnSwitchingFrequencyCaption).Width(100).RepositoryItem(_switchingFrequencyRepository));
            AddColumnToGrid(GridControlHelper.CreateColumn("Pattern", 9, false, 0, "", -1).Caption(GridColumnPatternCaption).Width(100));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // A command with code 1 stops here and keeps its state; every other command goes to
            // the base.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Plain caption properties set from outside; InitGridColumns reads the column captions
        /// when it runs, and the constructor reads the output Name caption.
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

        /// <summary>
        /// The grid rows come out in the order original, current, stored. Current and Stored get
        /// their named ConcurrencyState values, the original gets 0, and ControlsAreFiled is set
        /// only once the data source holds all three.
        /// </summary>
        public void FillControls(AccessZoneOutput orginal, AccessZoneOutput current, AccessZoneOutput stored)
        {
            base.Orginal = orginal;
            base.Current = current;
            base.Stored = stored;
            base.Orginal.ConcurrencyState = 0;
            base.Current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
            base.Stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;
            base.DataSource = new List<AccessZoneOutput> { (AccessZoneOutput)base.Orginal, (AccessZoneOutput)base.Current, (AccessZoneOutput)base.Stored };
            ControlsAreFiled = true;
        }

        /// <summary>
        /// Replaces the list shown by the OutputID lookup.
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
        /// Adds the given items to the TriggeringMode combo box; typeof(byte) is passed to the
        /// helper, as for time units, while switching frequencies and signal types pass
        /// typeof(int).
        /// </summary>
        public void FillTriggeringModes(IList<ListItem> triggeringModes)
        {
            _triggeringModeRepository.AddItemsFromListItems(triggeringModes, typeof(byte), false);
        }

        public void FillTimeUnits(IList<ListItem> timeUnits)
        {
            // Same helper call for OutputTimerTimeUnit, with typeof(byte).
            _timeUnitRepository.AddItemsFromListItems(timeUnits, typeof(byte), false);
        }

        public void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies)
        {
            // Same helper call for SwitchingFrequency, with typeof(int).
            _switchingFrequencyRepository.AddItemsFromListItems(switchingFrequencies, typeof(int), false);
        }

        public void FillSignalTypes(IList<ListItem> signalTypes)
        {
            // Same helper call for SignalType, with typeof(int).
            _signalTypesRepository.AddItemsFromListItems(signalTypes, typeof(int), false);
        }

        /// <summary>
        /// Passes the test request on to the handler; with no handler set, nothing happens.
        /// </summary>
        public void OnTestCommand()
        {
            IAccessZoneOutputOptimisticConcurrencyViewEvents eventsHandler = EventsHandler;
            if (eventsHandler != null)
            {
                eventsHandler.OnTestCommand();
            }
        }

        /// <summary>
        /// Disposes the designer components, when there are any, before the base cleans up.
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
        /// Designer layout: sets the error label's look and the 1100 by 338 control size between
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout, so the changes apply together.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AccessZoneOutputOptimisticConcurrencyView));
            ((ISupportInitialize)popupMenu).BeginInit();
            ((ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Size = new Size(1096, 20);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "AccessZoneOutputOptimisticConcurrencyView";
            Size = new Size(1100, 338);
            ((ISupportInitialize)popupMenu).EndInit();
            ((ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
        }
    }
}
