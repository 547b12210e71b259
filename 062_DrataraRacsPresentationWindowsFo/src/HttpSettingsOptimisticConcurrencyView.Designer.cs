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
    public class HttpSettingsOptimisticConcurrencyView : OptimisticConcurrencyView, IHttpSettingsOptimisticConcurrencyView, IHttpSettingsOptimisticConcurrencyViewLocalizableElements, IHttpSettingsOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public HttpSettingsOptimisticConcurrencyView()
            : base()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            this.AddColumnToGrid(Dratara.Presentation.Utils.Helpers.GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(20));
            this.AddColumnToGrid(Dratara.Presentation.Utils.Helpers.GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            this.AddColumnToGrid(Dratara.Presentation.Utils.Helpers.GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnNameCaption).Width(200));
            this.AddColumnToGrid(Dratara.Presentation.Utils.Helpers.GridControlHelper.CreateColumn("UrlServer", 4).Caption(this.GridColumnUrlServerCaption).Width(200));
            this.AddColumnToGrid(Dratara.Presentation.Utils.Helpers.GridControlHelper.CreateColumn("UrlApi", 5).Caption(this.GridColumnUrlApiCaption).Width(200));
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        public new IHttpSettingsOptimisticConcurrencyViewEvents EventsHandler
        {
            get => (IHttpSettingsOptimisticConcurrencyViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(HttpSettings orginal, HttpSettings current, HttpSettings stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            DataSource = new List<HttpSettings> { (HttpSettings)Orginal, (HttpSettings)Current, (HttpSettings)Stored };

            ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }    
        
        #region Localizable Elements

        public string GridColumnUrlServerCaption { get; set; }
        public string GridColumnUrlApiCaption { get; set; }        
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
