using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Application.Views.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class PowerSupplyOutputOptimisticConcurrencyView : OptimisticConcurrencyView, IPowerSupplyOutputOptimisticConcurrencyView, IPowerSupplyOutputOptimisticConcurrencyViewEvents
    {
        #region Konstruktory

        public PowerSupplyOutputOptimisticConcurrencyView()
        {
            InitializeComponent();

            _outputRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnOutputRepositoryItemNameCaption, 80);

            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
                .AddColumn("CodeAndName", "")
                .ShowHeader(false);

            _triggeringModeRepository = RepositoryItemHelper.CreateItemImageComboBox(null);
            _timeUnitRepository = RepositoryItemHelper.CreateItemImageComboBox(null);
            _switchingFrequencyRepository = RepositoryItemHelper.CreateItemImageComboBox(null);
            _signalTypesRepository = RepositoryItemHelper.CreateItemImageComboBox(null);
        }
        #endregion

        #region Own properties and methods

        private RepositoryItemLookUpEdit _outputRepositoryItem;
        private RepositoryItemLookUpEdit _functionRepositoryItem;
        private RepositoryItemImageComboBox _triggeringModeRepository;
        private RepositoryItemImageComboBox _timeUnitRepository;
        private RepositoryItemImageComboBox _switchingFrequencyRepository;
        private RepositoryItemImageComboBox _signalTypesRepository;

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

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            if (command.CommandCode != Dratara.Application.Commands.CommandCode.TestCommand)
                base.SetCommandState(command, commandState);
        }

        public IPowerSupplyOutputOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IPowerSupplyOutputOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyViewEvents)value; }
        }

        public void FillControls(PowerSupplyOutput orginal, PowerSupplyOutput current, PowerSupplyOutput stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Original;
            Current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
            Stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;

            DataSource = new List<PowerSupplyOutput> { (PowerSupplyOutput)Orginal, (PowerSupplyOutput)Current, (PowerSupplyOutput)Stored };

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
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerSupplyOutputOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1096, 20);
            // 
            // PowerSupplyOutputOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "PowerSupplyOutputOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
