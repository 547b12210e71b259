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
    public class AutomationPointFunctionKeyOptimisticConcurrencyView : OptimisticConcurrencyView, IAutomationPointFunctionKeyOptimisticConcurrencyView, IAutomationPointFunctionKeyOptimisticConcurrencyViewEvents
    {
        #region Fields 

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _functionKeyRepositoryItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _functionRepositoryItem;

        private System.ComponentModel.IContainer components = null;

        #endregion


        #region Constructors

        public AutomationPointFunctionKeyOptimisticConcurrencyView()
        {
            InitializeComponent();

            _functionKeyRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnFunctionKeyRepositoryItemNameCaption, 80);

            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
                .AddColumn("CodeAndName", "")
                .ShowHeader(false);
        }

        #endregion


        #region Initializations

        protected override void InitGridColumns()
        {
            SetColumnPanelRowHeight(60);

            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyID", 1)
                .Caption(GridColumnFunctionKeyCaption).Width(200)
                .RepositoryItem(_functionKeyRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 2)
                .Caption(GridColumnFunctionCaption).Width(400)
                .RepositoryItem(_functionRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 3)
                  .Caption(GridColumnAuthenticationRequiredCaption).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).Width(100).HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 4)
                .Caption(GridColumnCheckAuthorizationForAccessPointCaption).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).Width(100).HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 5)
                .Caption(GridColumnCheckAuthorizationForObjectCaption).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).Width(100).HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 6)
                .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).Width(100).HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap));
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


        #region  IAutomationPointFunctionKeyOptimisticConcurrencyView Members

        public new IAutomationPointFunctionKeyOptimisticConcurrencyViewEvents EventsHandler
        {
            get
            {
                return (IAutomationPointFunctionKeyOptimisticConcurrencyViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(AutomationPointFunctionKey orginal, AutomationPointFunctionKey current, AutomationPointFunctionKey stored)
        {
            base.Orginal = orginal;
            base.Current = current;
            base.Stored = stored;

            orginal.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Orginal;
            current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
            stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;

            base.DataSource = new List<AutomationPointFunctionKey>(){ (AutomationPointFunctionKey)Orginal, (AutomationPointFunctionKey)Current, (AutomationPointFunctionKey)Stored };
            ControlsAreFiled = true;
        }

        public void FillFunctionKeys(IList<FunctionKey> functionKeys)
        {
            _functionKeyRepositoryItem.DataSource = functionKeys;
        }

        public void FillFunctions(IList<Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }
        #endregion

        #region IAutomationPointFunctionKeyOptimisticConcurrencyViewEvents Members

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();

        }

        #endregion

        #region IAutomationPointFunctionKeyOptimisticConcurrencyViewLocalizableElements Members

        public string GridColumnFunctionKeyCaption { get; set; }

        public string GridColumnFunctionKeyRepositoryItemNameCaption { get; set; }

        public string GridColumnFunctionKeyNumberCaption { get; set; }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutomationPointFunctionKeyOptimisticConcurrencyView));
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
            // AutomationPointFunctionKeyOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AutomationPointFunctionKeyOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
