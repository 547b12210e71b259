/*
 * Shows three versions of one NetworkOutput record (original, current and stored) as three rows of
 * a single grid, so they can be compared side by side. The constructor creates the lookup and
 * image-combo editors. InitGridColumns then binds nine columns to the record's properties and
 * attaches those editors. The Fill* methods load each editor's choice list, and FillControls tags
 * the records and hands them to the grid. Column captions come from the settable string
 * properties, which InitGridColumns reads when it runs.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.Utils.StandardView.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class NetworkOutputOptimisticConcurrencyView : OptimisticConcurrencyView, INetworkOutputOptimisticConcurrencyView
    {
        /// <summary>
        /// Lookup editor for the OutputID column, built over the "Name" and "ID" members, with its
        /// list supplied by FillOutputs.
        /// </summary>
        private RepositoryItemLookUpEdit _outputRepositoryItem;
        private RepositoryItemLookUpEdit _functionRepositoryItem;
        /// <summary>
        /// The four image combo boxes start with no items; FillTriggeringModes, FillTimeUnits,
        /// FillSwitchingFrequencies and FillSignalTypes add them.
        /// </summary>
        private RepositoryItemImageComboBox _triggeringModeRepository;
        private RepositoryItemImageComboBox _timeUnitRepository;
        private RepositoryItemImageComboBox _switchingFrequencyRepository;
        private RepositoryItemImageComboBox _signalTypesRepository;

        /// <summary>
        /// Container for designer components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public NetworkOutputOptimisticConcurrencyView()
        {
            // Runs before the editors are created, so the inherited controls are set up first.
            InitializeComponent();

            _outputRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                    .AddColumn("ID", "ID", 20)
                    .AddColumn("Name", GridColumnOutputRepositoryItemNameCaption, 80);

            // Lookup editor over "CodeAndName" and "Code", with a single headerless column.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
                   .AddColumn("CodeAndName", "")
                   .ShowHeader(false);

            _triggeringModeRepository = RepositoryItemHelper.CreateItemImageComboBox(null);
            _timeUnitRepository = RepositoryItemHelper.CreateItemImageComboBox(null);
            _switchingFrequencyRepository = RepositoryItemHelper.CreateItemImageComboBox(null);
            _signalTypesRepository = RepositoryItemHelper.CreateItemImageComboBox(null);
        }

        #region OVERRIDES
        protected override void InitGridColumns()
        {
            // Taller header panel, presumably so the longer captions have room.
            base.SetColumnPanelRowHeight(60);

            AddColumnToGrid(GridControlHelper
                .CreateColumn("OutputID", 1)
                .Caption(GridColumnOutputCaption)
                .Width(200)
                .RepositoryItem(_outputRepositoryItem));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("FunctionCode", 2)
                .Caption(GridColumnFunctionCaption)
                .Width(400)
                .RepositoryItem(_functionRepositoryItem));

            // Priority, OutputTimer and Pattern get no repository item, so the grid edits and
            // shows them with its default editor.
            AddColumnToGrid(GridControlHelper
                .CreateColumn("Priority", 3)
                .Caption(GridColumnPriorityCaption)
                .Width(100));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("TriggeringMode", 4)
                .Caption(GridColumnTriggeringModeCaption)
                .Width(100)
                .RepositoryItem(_triggeringModeRepository));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("OutputTimer", 5)
                .Caption(GridColumnOutputTimerCaption)
                .Width(100));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("OutputTimerTimeUnit", 6)
                .Caption(GridColumnOutputTimerTimeUnitCaption)
                .Width(100)
                .RepositoryItem(_timeUnitRepository));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("SignalType", 7)
                .Caption(GridColumnSignalTypeCaption)
                .Width(100)
                .RepositoryItem(_signalTypesRepository));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("SwitchingFrequency", 8)
                .Caption(GridColumnSwitchingFrequencyCaption)
                .Width(100)
                .RepositoryItem(_switchingFrequencyRepository)); 

            AddColumnToGrid(GridControlHelper
                .CreateColumn("Pattern", 9)
                .Caption(GridColumnPatternCaption)
                .Width(100));
        }
        #endregion

        #region ICommandHandler Members
        /// <summary>
        /// TestCommand hits the break and leaves the switch without reaching base, so its state is
        /// never changed here; every other command code goes to the base handler.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCode.TestCommand:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    return;
            }
        }
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Wraps the base handler as the typed events interface. The getter casts, so a handler of
        /// another type throws InvalidCastException when it is read.
        /// </summary>
        public INetworkOutputOptimisticConcurrencyViewEvents EventsHandler
        {
            set
            {
                base.EventsHandler = value;
            }
            get
            {
                return (INetworkOutputOptimisticConcurrencyViewEvents)base.EventsHandler;
            }
        }
        #endregion

        #region PUBLIC METHODS
        /// <summary>
        /// Assigns the three records to the base, stamps each with its ConcurrencyState, then binds
        /// them as the grid's data source.
        /// </summary>
        public void FillControls(NetworkOutput orginal, NetworkOutput current, NetworkOutput stored)
        {
            base.Orginal = orginal;
            base.Current= current;
            base.Stored = stored;

            // The state is set on each record object itself, so every row carries its role
            // (Original, Current or Stored) inside the bound data.
            base.Orginal.ConcurrencyState = ConcurrencyState.Original;
            base.Current.ConcurrencyState = ConcurrencyState.Current;
            base.Stored.ConcurrencyState = ConcurrencyState.Stored;

            // The list order fixes the row order: original first, current second, stored third.
            base.DataSource = new List<NetworkOutput>() { (NetworkOutput)Orginal, (NetworkOutput)Current, (NetworkOutput)Stored};

            // Set last, only after the data source is in place.
            ControlsAreFiled = true;
        }

        /// <summary>
        /// Replaces the output lookup's list; OutputID values are matched against it.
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
        /// The type argument is the type used for item values: byte here and for time units, int
        /// for switching frequencies and signal types. A boxed byte and an int are not equal, so
        /// the type must match the bound cell values for an item to be shown.
        /// </summary>
        public void FillTriggeringModes(IList<ListItem> triggeringModes)
        {
            _triggeringModeRepository.AddItemsFromListItems(triggeringModes, typeof(byte));
        }

        public void FillTimeUnits(IList<ListItem> timeUnits)
        {
            _timeUnitRepository.AddItemsFromListItems(timeUnits, typeof(byte));
        }

        public void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies)
        {
            _switchingFrequencyRepository.AddItemsFromListItems(switchingFrequencies, typeof(int));
        }

        public void FillSignalTypes(IList<ListItem> signalTypes)
        {
            _signalTypesRepository.AddItemsFromListItems(signalTypes, typeof(int));
        }

        #endregion

        #region EVENTS CALL BACK
        #region MENU - TESTING
        /// <summary>
        /// Forwards the test command to the typed events handler.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler.OnTestCommand();
        }

        #endregion

        #region INetworkOutputOptimisticConcurrencyViewLocalizableElements METHODS
        #region LOCALIZABLE STRINGS LOADING
        /// <summary>
        /// Caption properties, read into columns and editors when they are built; the value at that
        /// moment is the one used.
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
        public string GridColumnParameterTypeCaption { get; set; }
        public string GridColumnParameterValueCaption { get; set; }
        public string GridColumnNumberOfCyclesCaption { get; set; }
        #endregion
        #endregion
        #endregion

        #region CODE GENERATED BY VISUAL STUDIO
        /// <summary>
        /// Releases the designer container before the base cleanup.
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
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout(false) bracket the property changes, so
        /// the popup menu, error provider and layout are updated together once the changes are
        /// done.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkOutputOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1100, 20);
            // 
            // NetworkOutputOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "NetworkOutputOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
