/*
 * Shows three versions of one POS terminal record in a grid so a user can settle an optimistic
 * concurrency conflict. FillControls stores the original, current and stored copies, tags each
 * with a concurrency state and binds them as a three-row data source. InitGridColumns lays out the
 * columns those rows show. A lookup editor built in the constructor gets its device list later
 * through FillDeviceObjects. Commands are forwarded to an events handler typed for this view.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Cytabex.Application.Views.StandardView;
using Dratara.Cytabex.Domain.MainModule.Entities;
using Dratara.Racs.Application.Views.StandardView;
using PosTerminal = Dratara.Racs.Domain.MainModule.Entities.PosTerminal;

namespace Dratara.Cytabex.Presentation.WindowsForms.Views
{
    public class PosTerminalOptimisticConcurrencyView : OptimisticConcurrencyView ,
                                                     IPosTerminalOptimisticConcurrencyView
    {
        private readonly RepositoryItemLookUpEdit _deviceObjectRepositoryItem;
        private IContainer components;
        
        public PosTerminalOptimisticConcurrencyView()
        {
            InitializeComponent();
            // Built once here, so FillDeviceObjects only has to swap its DataSource and never
            // rebuild the editor.
            _deviceObjectRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
        }

        protected override void InitGridColumns()
        {
            // The second argument gives the column order: ID first, Description sixth.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("DeviceName", 3).Caption(GridColumnDeviceNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("AuthorizationTimeout", 4).Caption(GridColumnAuthorizationTimeoutCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationTimeout", 5).Caption(GridColumnAuthenticationTimeoutCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 6).Caption(GridColumnDescriptionCaption).Width(300));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // State changes for the command with code 1 are dropped, so its state stays as it was;
            // every other command goes to the base view.
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }

        public IPosTerminalOptimisticConcurrencyViewEvents EventsHandler
        {
            // The cast throws if the base handler was set to an object that does not implement
            // this view's events interface.
            get => (IPosTerminalOptimisticConcurrencyViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(PosTerminal orginal, PosTerminal current, PosTerminal stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            // Orginal gets the raw value 0, while the other two get named states, so each row can
            // be told apart.
            Orginal.ConcurrencyState = 0;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // Rows are bound in the fixed order original, current, stored.
            DataSource = new List<PosTerminal>{(PosTerminal)Orginal, (PosTerminal) Current, (PosTerminal) Stored };
          
            
            // Set only after the data source is bound.
            ControlsAreFiled = true;
        }
        
        public void FillTypes(IList<ListItem> types)
        {
        }

        #region Grid Column Captions ...

        
        public string GridColumnVirtualControllerCaption { get; set; }

        public string GridColumnDeviceNameCaption { get; set; }
        
        public string GridColumnAuthorizationTimeoutCaption { get; set; }
        
        public string GridColumnAuthenticationTimeoutCaption { get; set; }

        #endregion Grid Column Captions ...
        
        public void FillDeviceObjects(IList<DeviceObject> deviceObjects)
        {
            _deviceObjectRepositoryItem.DataSource = deviceObjects;
        }
        
        public void OnTestCommand()
        {
            // Does nothing when no handler has been assigned.
            EventsHandler?.OnTestCommand();
        }
        
        protected override void Dispose(bool disposing)
        {
            // components can be null because InitializeComponent never assigns it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(PosTerminalOptimisticConcurrencyView));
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
            // PosTerminalOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "PosTerminalOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
    
    
}
