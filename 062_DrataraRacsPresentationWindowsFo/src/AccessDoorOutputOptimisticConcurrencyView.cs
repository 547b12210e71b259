/*
 * A grid view that shows three versions of one AccessDoorOutput side by side: the loaded original,
 * the user's current edit and the copy now in storage. The constructor builds the lookup and image
 * combo editors. InitGridColumns attaches those editors to nine columns. The Fill methods then
 * load the editors' item lists and the three rows, so the editors must exist before anything is
 * filled. Command state changes pass to the base view except for command code 1, and the test
 * command is forwarded to the events handler.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Helpers;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Domain.Common.Model;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessDoorOutputOptimisticConcurrencyView : OptimisticConcurrencyView, IAccessDoorOutputOptimisticConcurrencyView
    {
        /// <summary>
        /// Lookup editors for the Output and Function columns. FillOutputs and FillFunctions set
        /// their data sources.
        /// </summary>
        private RepositoryItemLookUpEdit _outputRepositoryItem;
        private RepositoryItemLookUpEdit _functionRepositoryItem;
        /// <summary>
        /// Image combo editors for the enumerated columns. They start empty and get their items
        /// from the matching Fill method.
        /// </summary>
        private RepositoryItemImageComboBox _triggeringModeRepository;
        private RepositoryItemImageComboBox _timeUnitRepository;
        private RepositoryItemImageComboBox _switchingFrequencyRepository;
        private RepositoryItemImageComboBox _signalTypesRepository;

        #region Constructors and Destructor

        /// <summary>
        /// The editors are built here, before InitGridColumns can attach them to columns. Each Fill
        /// method writes to one of these fields.
        /// </summary>
        public AccessDoorOutputOptimisticConcurrencyView()
        {
            InitializeComponent();

            // Output lookup with an ID column of width 20 and a Name column of width 80. The Name
            // caption is read once, at this point.
            _outputRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0)
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnOutputRepositoryItemNameCaption, 80);

            // Function lookup with a single CodeAndName column, no caption and a hidden header, so
            // the dropdown shows one plain list.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code", 0)
                .AddColumn("CodeAndName", "", 0)
                .ShowHeader(false);

            // Created with null. Their items come later from the Fill methods.
            _triggeringModeRepository = RepositoryItemHelper.CreateItemImageComboBox(null);
            _timeUnitRepository = RepositoryItemHelper.CreateItemImageComboBox(null);
            _switchingFrequencyRepository = RepositoryItemHelper.CreateItemImageComboBox(null);
            _signalTypesRepository = RepositoryItemHelper.CreateItemImageComboBox(null);
            
        }

        /// <summary>
        /// Captions are read as the columns are built, so caption values set after this call do not
        /// reach these columns. Column indexes run from 1 to 9 in the order shown.
        /// </summary>
        protected override void InitGridColumns()
        {
            SetColumnPanelRowHeight(60);
            AddColumnToGrid(GridControlHelper.CreateColumn("OutputID", 1, false, 0, "", -1)
                .Caption(GridColumnOutputCaption)
                .Width(200)
                .RepositoryItem(_outputRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 2, false, 0, "", -1)
                .Caption(GridColumnFunctionCaption)
                .Width(400)
                .RepositoryItem(_functionRepositoryItem));

            // Priority, OutputTimer and Pattern have no repository item, so they use the grid's
            // default editor.
            AddColumnToGrid(GridControlHelper.CreateColumn("Priority", 3, false, 0, "", -1)
                .Caption(GridColumnPriorityCaption)
                .Width(100)
                );

            AddColumnToGrid(GridControlHelper.CreateColumn("TriggeringMode", 4, false, 0, "", -1)
                .Caption(GridColumnTriggeringModeCaption)
                .Width(100)
                .RepositoryItem(_triggeringModeRepository));

            AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimer", 5, false, 0, "", -1)
                .Caption(GridColumnOutputTimerCaption)
                .Width(100)
                );

            AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimerTimeUnit", 6, false, 0, "", -1)
                .Caption(GridColumnOutputTimerTimeUnitCaption)
                .Width(100)
                .RepositoryItem(_timeUnitRepository));

            AddColumnToGrid(GridControlHelper.CreateColumn("SignalType", 7, false, 0, "", -1)
                .Caption(GridColumnSignalTypeCaption)
                .Width(100)
                .RepositoryItem(_signalTypesRepository));

            AddColumnToGrid(GridControlHelper.CreateColumn("SwitchingFrequency", 8, false, 0, "", -1)
                .Caption(GridColumnSwitchingFrequencyCaption)
                .Width(100)
                .RepositoryItem(_switchingFrequencyRepository));

            AddColumnToGrid(GridControlHelper.CreateColumn("Pattern", 9, false, 0, "", -1)
                .Caption(GridColumnPatternCaption)
                .Width(100)
                );
        }

        #endregion

        #region ICommandSource members

        /// <summary>
        /// A command with CommandCode 1 never reaches the base, so this view leaves that command's
        /// state unchanged. Every other code is passed through as is.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }

        #endregion
        #region IAccessDoorOutputOptimisticConcurrencyView Members

        /// <summary>
        /// Narrows the base handler by a cast. A null handler comes back as null, and a handler of
        /// another type throws InvalidCastException on read.
        /// </summary>
        public IAccessDoorOutputOptimisticConcurrencyViewEvents EventsHandler
        {
            get
            {
                return (IAccessDoorOutputOptimisticConcurrencyViewEvents)base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Each argument must be non-null, or the ConcurrencyState assignment below throws. The
        /// list order sets the row order: original first, then current, then stored.
        /// </summary>
        public void FillControls(AccessDoorOutput orginal, AccessDoorOutput current, AccessDoorOutput stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            // Tags each instance with its role, so the three rows can be told apart even when
            // their field values are equal.
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // The casts read the stored entities back as AccessDoorOutput so they fit a typed
            // list. The new list replaces any earlier data source.
            DataSource = new List<AccessDoorOutput>() {(AccessDoorOutput)Orginal, (AccessDoorOutput)Current, (AccessDoorOutput)Stored};
            ControlsAreFiled = true;
        }

        public void FillOutputs(IList<Output> outputs)
        {
            _outputRepositoryItem.DataSource = outputs;
        }



        public void FillFunctions(IList<Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }

        public void FillTriggeringModes(IList<ListItem> triggeringModes)
        {
            // Values are added as byte, as for time units. Switching frequencies and signal types
            // use int.
            _triggeringModeRepository.AddItemsFromListItems(triggeringModes, typeof(byte), false);
        }

        public void FillTimeUnits(IList<ListItem> timeUnits)
        {
            _timeUnitRepository.AddItemsFromListItems(timeUnits, typeof(byte), false);
        }

        public void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies)
        {
            _switchingFrequencyRepository.AddItemsFromListItems(switchingFrequencies, typeof(int), false);
        }

        public void FillSignalTypes(IList<ListItem> signalTypes)
        {
            _signalTypesRepository.AddItemsFromListItems(signalTypes, typeof(int), false);
        }

        public void OnTestCommand()
        {
            // When no handler is set this does nothing, rather than throwing.
            EventsHandler?.OnTestCommand();
        }
        #endregion

        #region IAccessDoorOutputOptimisticConcurrencyViewLocalizableElements Members

        /// <summary>
        /// Localizable captions. The Output and Function values are read when the editors and
        /// columns are built, so they must be set before then to take effect.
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
        #endregion
    }
}
