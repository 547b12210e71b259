using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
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
	public class PowerSupplyControlCommandOptimisticConcurrencyView : OptimisticConcurrencyView, IPowerSupplyControlCommandOptimisticConcurrencyView, IPowerSupplyControlCommandOptimisticConcurrencyViewEvents
	{
		#region Konstruktory

        public PowerSupplyControlCommandOptimisticConcurrencyView()
        {
            InitializeComponent();
            
            _ControlCommandRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnControlCommandRepositoryItemNameCaption, 80);

            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
                .AddColumn("CodeAndName", "")
                .ShowHeader(false);
        }
        #endregion

		#region Own properties and methods

        private RepositoryItemLookUpEdit _ControlCommandRepositoryItem;
        private RepositoryItemLookUpEdit _functionRepositoryItem;

        public string GridColumnControlCommandCaption { get; set; }
        public string GridColumnControlCommandRepositoryItemNameCaption { get; set; }
        public string GridColumnFunctionCaption { get; set; }
        public string GridColumnFunctionRepositoryItemNameCaption { get; set; }
        public string GridColumnFunctionRepositoryItemNameCode { get; set; }
        public string GridColumnRaiseEventsCaption { get; set; }
        public string GridColumnCheckAuthorizationForAccessPointCaption { get; set; }
        public string GridColumnAuthenticationRequiredCaption { get; set; }
        public string GridColumnCheckAuthorizationForFunctionParameterCaption { get; set; }
        public string GridColumnCheckAuthorizationForObjectCaption { get; set; }
        public string GridColumnParameterTypeCaption { get; set; }
        public string GridColumnParameterValueCaption { get; set; }
        public string GridColumnLogicFunctionCaption { get; set; }

        protected override void InitGridColumns()
        {
            SetColumnPanelRowHeight(60);

            AddColumnToGrid(GridControlHelper.CreateColumn("ControlCommandID", 1)
                .Caption(GridColumnControlCommandCaption)
                .Width(200)
                .RepositoryItem(_ControlCommandRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 2)
                .Caption(GridColumnFunctionCaption)
                .Width(400)
                .RepositoryItem(_functionRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 3)
                .Caption(GridColumnAuthenticationRequiredCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 4)
                .Caption(GridColumnCheckAuthorizationForAccessPointCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 5)
                .Caption(GridColumnCheckAuthorizationForObjectCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 6)
                .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(100));
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState) {
            if (command.CommandCode != Dratara.Application.Commands.CommandCode.TestCommand)
                base.SetCommandState(command, commandState);
        }

        public IPowerSupplyControlCommandOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IPowerSupplyControlCommandOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyViewEvents)value; }
        }

        public void FillControls(PowerSupplyControlCommand orginal, PowerSupplyControlCommand current, PowerSupplyControlCommand stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Original;
            Current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
            Stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;

            DataSource = new List<PowerSupplyControlCommand> { (PowerSupplyControlCommand)Orginal, (PowerSupplyControlCommand)Current, (PowerSupplyControlCommand)Stored };

            ControlsAreFiled = true;
        }

        public void FillControlCommands(IList<ControlCommand> ControlCommands) {
            _ControlCommandRepositoryItem.DataSource = ControlCommands;
        }

        public void FillFunctions(IList<Function> functions) {
            _functionRepositoryItem.DataSource = functions;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerSupplyControlCommandOptimisticConcurrencyView));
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
            // PowerSupplyControlCommandOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "PowerSupplyControlCommandOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
