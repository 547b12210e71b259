/*
 * Shows three versions of one OtisVirtualTerminal side by side in a grid so a concurrency conflict
 * can be compared: the original, the current and the stored copy. FillControls passes them to the
 * base view's Orginal, Current and Stored properties and tags each with its ConcurrencyState. It
 * then binds them as three rows in that order. InitGridColumns chooses which terminal properties
 * appear, reading the caption properties as it runs. Commands other than TestCommand are handled
 * by the base view.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using DevExpress.Data;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dratara.Application.Views.StandardView.Enums;
using Dratara.Domain.Core.Enums;
using Dratara.Domain.EventLog.Query;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Commands.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Queries;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Commands.StandardView.Filtering;
using Dratara.Racs.Presentation.WindowsForms.Views;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class OtisVirtualTerminalOptimisticConcurrencyView : OptimisticConcurrencyView, IOtisVirtualTerminalOptimisticConcurrencyView
    {
        private System.ComponentModel.IContainer components;

        public OtisVirtualTerminalOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            // Captions are read from the caption properties when this runs, so they must be set
            // beforehand to appear on the columns.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false).Width(50));

            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false).Caption(GridColumnNameCaption).Width(200));

            AddColumnToGrid(GridControlHelper.CreateColumn("Address", 3, false).Caption(GridColumnAddressCaption).Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("OperationModeDisplayName", 4, false).Caption(GridColumnOperationModeCaption).Width(200));
            
            AddColumnToGrid(GridControlHelper.CreateColumn("PinCodeEntry", 5, false).Caption(GridColumnPinCodeEntryCaption).Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("AuditRecord", 6, false).Caption(GridColumnAuditRecordCaption).Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 7, false).Caption(GridColumnDescriptionCaption).Width(300));
            AddColumnToGrid(GridControlHelper.CreateColumn("IsOnline", 8, false).Caption(GridColumnIsOnlineCaption).Width(60));
        
        }

        #region Public Methods

        /// <summary>
        /// Sets the state of the command.
        /// </summary>
        /// <param name="command">Command Name</param>
        /// <param name="commandState">Command state</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
			// TestCommand is consumed with no change to the controls; every other command goes to
			// the base view.
			switch (command.CommandCode)
            {
				case ApplicationCommands.TestCommand:
				{
					break;
				}
                default: base.SetCommandState(command, commandState); break;
            }
        }

        #endregion

        #region IOtisVirtualTerminalOptimisticConcurrencyView Members

        public IOtisVirtualTerminalOptimisticConcurrencyViewEvents EventsHandler
        {
            // Each read casts the base handler to this view's events interface.
            get { return (IOtisVirtualTerminalOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IOtisVirtualTerminalOptimisticConcurrencyViewEvents)value; }
        }

        public void FillControls(OtisVirtualTerminal orginal, OtisVirtualTerminal current, OtisVirtualTerminal stored)
        {
			// A null argument fails at the ConcurrencyState assignments below.
			this.Orginal = orginal;
			this.Current = current;
			this.Stored = stored;
            
            // Each copy is tagged so its row carries which of the three versions it is.
            this.Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            this.Current.ConcurrencyState = ConcurrencyState.Current;
            this.Stored.ConcurrencyState = ConcurrencyState.Stored;

            // The base properties are cast back to OtisVirtualTerminal, and the list order puts
            // the rows as original, current, stored.
            this.DataSource = new List<OtisVirtualTerminal> { (OtisVirtualTerminal)this.Orginal, (OtisVirtualTerminal)this.Current, (OtisVirtualTerminal)this.Stored};
            // This flag is set last, after the data source is in place.
            ControlsAreFiled = true;

		}
        #endregion

        #region IOtisVirtualTerminalListViewLocalizableElements Members

        public string GridColumnVirtualControllerCaption { get; set; }
        public string GridColumnTerminalNameCaption { get; set; }
        /// <summary>
        /// The getter is private: callers can only set this caption, and only this class reads it,
        /// in InitGridColumns.
        /// </summary>
        public string GridColumnAddressCaption { private get; set; }
        public string GridColumnPinCodeEntryCaption { get; set; }
        public string GridColumnAuditRecordCaption { get; set; }
        public string GridColumnOperationModeCaption { get; set; }
        public string GridColumnIsOnlineCaption { get; set; }
        public string GridColumnAccessPointCaption { get; set; }

        #endregion

        #region IOtisVirtualTerminalOptimisticConcurrencyViewEvents Members

        public void OnTestCommand()
        {
            // The call is forwarded only when a handler is attached.
            if (this.EventsHandler != null) EventsHandler.OnTestCommand();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Styles the base class's error label and sizes the view. popupMenu and errorProvider are
        /// wrapped in BeginInit and EndInit, and layout is suspended until every setting is
        /// applied.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OtisVirtualTerminalOptimisticConcurrencyView));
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
            this.Name = "OtisVirtualTerminalOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

    }
    
}
