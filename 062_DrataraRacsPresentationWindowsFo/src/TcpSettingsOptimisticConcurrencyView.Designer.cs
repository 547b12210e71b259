using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using System.Collections.Generic;
using System.ComponentModel;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class TcpSettingsOptimisticConcurrencyView : OptimisticConcurrencyView, ITcpSettingsOptimisticConcurrencyView, ITcpSettingsOptimisticConcurrencyViewLocalizableElements, ITcpSettingsOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public TcpSettingsOptimisticConcurrencyView()
            : base()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            this.AddColumnToGrid(Dratara.Presentation.Utils.Helpers.GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(20));
            this.AddColumnToGrid(Dratara.Presentation.Utils.Helpers.GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            this.AddColumnToGrid(Dratara.Presentation.Utils.Helpers.GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnNameCaption).Width(200));
            this.AddColumnToGrid(Dratara.Presentation.Utils.Helpers.GridControlHelper.CreateColumn("IpAddress", 4).Caption(this.GridColumnIpAddressCaption).Width(100));
            this.AddColumnToGrid(Dratara.Presentation.Utils.Helpers.GridControlHelper.CreateColumn("Port", 5).Caption(this.GridColumnPortCaption).Width(50));
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        public new ITcpSettingsOptimisticConcurrencyViewEvents EventsHandler
        {
            get => (ITcpSettingsOptimisticConcurrencyViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(TcpSettings orginal, TcpSettings current, TcpSettings stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            DataSource = new List<TcpSettings> { (TcpSettings)Orginal, (TcpSettings)Current, (TcpSettings)Stored };

            ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }    
        
        #region Localizable Elements

        public string GridColumnIpAddressCaption { get; set; }
        public string GridColumnPortCaption { get; set; }        
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserPersonOptimisticConcurrencyView));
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
            // AccessUserPersonOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessUserPersonOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
