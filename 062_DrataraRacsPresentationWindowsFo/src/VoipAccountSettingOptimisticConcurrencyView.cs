/*
 * Shows three versions of one VoIP account setting side by side in a grid so an
 * optimistic-concurrency conflict can be resolved: the original, the current and the stored
 * values. FillControls tags each entity with its ConcurrencyState and binds them as three rows in
 * that order. InitGridColumns builds one column per setting property, taking localized captions
 * from write-only properties the presenter assigns. Those captions have to be set before the
 * columns are built. The Test command is kept away from the base command-state handling, and
 * OnTestCommand forwards to the events handler.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using VISO.Module.Commands.CustomCommands;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Specialization of the generic concurrency view for VoipAccountSetting; grid, data source and
    /// command handling come from the base class.
    /// </summary>
    public class VoipAccountSettingOptimisticConcurrencyView : OptimisticConcurrencyView, IVoipAccountSettingOptimisticConcurrencyView
    {
        private System.ComponentModel.IContainer components;

        #region Constructors
        public VoipAccountSettingOptimisticConcurrencyView()
        {
            this.InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Adds fifteen columns, each bound to a property name with numbers 1 to 15. ID is 20
        /// pixels wide, Name and Description 200, and the rest 150. A caption property still null
        /// at this point leaves that column's caption null.
        /// </summary>
        protected override void InitGridColumns()
        {
            // The ID column gets the literal caption "ID" instead of a caption property.
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(
                        GridControlHelper.CreateColumn("ID", 1), "ID"), 20));

            // GridColumnNameCaption and GridColumnDescriptionCaption are not declared in this
            // class, so they come from the base view.
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(
                GridControlHelper.CreateColumn("Name", 2), this.GridColumnNameCaption), 200));

            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(
                GridControlHelper.CreateColumn("Description", 3), this.GridColumnDescriptionCaption), 200));

            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(
                  GridControlHelper.CreateColumn("AccountName", 4), this.GridColumnAccountNameCaption), 150));

            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(
                   GridControlHelper.CreateColumn("SipProxy", 5), this.GridColumnSipProxyCaption), 150));

            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(
                   GridControlHelper.CreateColumn("Domain", 6), this.GridColumnDomainCaption), 150));

            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(
                   GridControlHelper.CreateColumn("Login", 7), this.GridColumnLoginCaption), 150));

            GridColumn column = GridColumnExtension.Width(GridColumnExtension.Caption(
                   GridControlHelper.CreateColumn("Password", 8), this.GridColumnPasswordCaption), 150);
            // A text editor with UseSystemPasswordChar masks the password in all three rows, so
            // the stored secret is not shown in plain text while versions are compared.
            column.ColumnEdit = new RepositoryItemTextEdit { UseSystemPasswordChar = true };
            AddColumnToGrid(column);

            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(
                   GridControlHelper.CreateColumn("TransportType", 9), this.GridColumnTransportTypeCaption), 150));

            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(
                    GridControlHelper.CreateColumn("SrtpMode", 10), this.GridColumnSrtpModeCaption), 150));

            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(
                    GridControlHelper.CreateColumn("AutoDetectNat", 11), this.GridColumnAutoDetectNatCaption), 150));

            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(
                    GridControlHelper.CreateColumn("NatTraversal", 12), this.GridColumnNatTraversalCaption), 150));

            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(
                    GridControlHelper.CreateColumn("StunServerAddress", 13), this.GridColumnStrunServerAddressCaption), 150));

            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(
                    GridControlHelper.CreateColumn("KeepAliveMode", 14), this.GridColumnKeepAliveModeCaption), 150));

            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(
                    GridControlHelper.CreateColumn("KeepAliveInterval", 15), this.GridColumnKeepAliveIntervalCaption), 150));

        }



        /// <summary>
        /// Returning early for Test means the base never updates its state for that command; every
        /// other command gets the base behaviour.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            if (command.CommandCode == CommandCode.Test)
            {
                return;
            }
            base.SetCommandState(command, commandState);
        }

        #region IVoipAccountSettingOptimisticConcurrencyView Members

        public IVoipAccountSettingOptimisticConcurrencyViewEvents EventsHandler {
            get { return (IVoipAccountSettingOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// The three arguments must be non-null, because ConcurrencyState is written on each one
        /// right after it is assigned. The row order in DataSource is fixed: row 0 original, row 1
        /// current, row 2 stored.
        /// </summary>
        public void FillControls(VoipAccountSetting orginal, VoipAccountSetting current, VoipAccountSetting stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            Orginal.ConcurrencyState = ConcurrencyState.Original;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;
            // The casts bring the base properties back to VoipAccountSetting so the list is typed
            // for this entity.
            DataSource = new List<VoipAccountSetting> { (VoipAccountSetting)Orginal, (VoipAccountSetting)Current, (VoipAccountSetting)Stored };
            // Marks the view as populated for the base class once the data source is bound.
            ControlsAreFiled = true;
        }

        
        /// <summary>
        /// Does nothing when no events handler is attached.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler == null)
            {
                return;
            }
            EventsHandler.OnTestCommand();
        }


        /// <summary>
        /// Setters only, with private getters, so the presenter can supply localized captions that
        /// only InitGridColumns reads.
        /// </summary>
        public string GridColumnIdCaption { private get; set; }
        public string GridColumnAccountNameCaption { private get; set; }
        public string GridColumnSipProxyCaption { private get; set; }
        public string GridColumnDomainCaption { private get; set; }
        public string GridColumnLoginCaption { private get; set; }
        public string GridColumnPasswordCaption { private get; set; }
        public string GridColumnTransportTypeCaption { private get; set; }
        public string GridColumnSrtpModeCaption { private get; set; }
        public string GridColumnAutoDetectNatCaption { private get; set; }
        public string GridColumnNatTraversalCaption { private get; set; }
        public string GridColumnStrunServerAddressCaption { private get; set; }
        public string GridColumnKeepAliveModeCaption { private get; set; }
        public string GridColumnKeepAliveIntervalCaption { private get; set; }
      
       
        #endregion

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
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1096, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessUserPersonOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
