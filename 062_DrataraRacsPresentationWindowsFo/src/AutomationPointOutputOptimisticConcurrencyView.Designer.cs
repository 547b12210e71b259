using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Domain.Core.Entities;
using DevExpress.XtraEditors;

using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AutomationPointOutputOptimisticConcurrencyView : OptimisticConcurrencyView, IAutomationPointOutputOptimisticConcurrencyView, IAutomationPointOutputOptimisticConcurrencyViewEvents
    {
        #region Fields 

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _outputRepositoryItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _functionRepositoryItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _triggeringModeRepository;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _timeUnitRepository;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _switchingFrequencyRepository;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _signalTypesRepository;

        private System.ComponentModel.IContainer components = null;

        #endregion


        #region Constructors

        public AutomationPointOutputOptimisticConcurrencyView()
        {
            InitializeComponent();

            _outputRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnOutputRepositoryItemNameCaption, 80);

            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
                .AddColumn("CodeAndName", "")
                .ShowHeader(false);

            _triggeringModeRepository = RepositoryItemHelper.CreateItemImageComboBox();

            _timeUnitRepository = RepositoryItemHelper.CreateItemImageComboBox();

            _switchingFrequencyRepository = RepositoryItemHelper.CreateItemImageComboBox();

            _signalTypesRepository = RepositoryItemHelper.CreateItemImageComboBox();
        }

        #endregion


        #region Initializations

        protected override void InitGridColumns()
        {
            SetColumnPanelRowHeight(60);

            AddColumnToGrid(GridControlHelper.CreateColumn("OutputID", 1)
                .Caption(GridColumnOutputCaption).Width(200)
                .RepositoryItem(_outputRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 2)
                .Caption(GridColumnFunctionCaption).Width(400)
                .RepositoryItem(_functionRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("Priority", 3)
                .Caption(GridColumnPriorityCaption).Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("TriggeringMode", 4)
                .Caption(GridColumnTriggeringModeCaption).Width(100)
                .RepositoryItem(_triggeringModeRepository));

            AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimer", 5)
                .Caption(GridColumnOutputTimerCaption).Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimerTimeUnit", 6)
                .Caption(GridColumnOutputTimerTimeUnitCaption).Width(100)
                .RepositoryItem(_timeUnitRepository));

            AddColumnToGrid(GridControlHelper.CreateColumn("SignalType", 7)
                .Caption(GridColumnSignalTypeCaption).Width(100)
                .RepositoryItem(_signalTypesRepository));

            AddColumnToGrid(GridControlHelper.CreateColumn("SwitchingFrequency", 8)
                .Caption(GridColumnSwitchingFrequencyCaption).Width(100)
                .RepositoryItem(_switchingFrequencyRepository));

            AddColumnToGrid(GridControlHelper.CreateColumn("Pattern", 9)
                .Caption(GridColumnPatternCaption).Width(100));
        }

        #endregion


        #region Methods

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    return; //let it work
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion


        #region  IAutomationPointOutputOptimisticConcurrencyView Members

        public new IAutomationPointOutputOptimisticConcurrencyViewEvents EventsHandler
        {
            get
            {
                return (IAutomationPointOutputOptimisticConcurrencyViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(AutomationPointOutput orginal, AutomationPointOutput current, AutomationPointOutput stored)
        {
            base.Orginal = orginal;
            base.Current = current;
            base.Stored = stored;

            orginal.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Orginal;
            current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
            stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;

            base.DataSource = new List<AutomationPointOutput>(){ (AutomationPointOutput)Orginal, (AutomationPointOutput)Current, (AutomationPointOutput)Stored };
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

        #region IAutomationPointOutputOptimisticConcurrencyViewEvents Members

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region IAutomationPointOutputOptimisticConcurrencyViewLocalizableElements Members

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

        public string GridColumnSignalTypeCaption { get; set; }

        #endregion

        #region Component Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutomationPointOutputOptimisticConcurrencyView));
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
            // AutomationPointOutputOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AutomationPointOutputOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
