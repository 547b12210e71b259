/*
 * Shows one communication server three times in a grid, once for each concurrency state, so a
 * conflict between copies can be compared row by row. FillControls takes the three copies, tags
 * each with its ConcurrencyState and binds them as the grid's data source, while InitGridColumns
 * lays out the columns. Command state changes go to the base view except for command code 1, and
 * the test command is passed on to the typed events handler.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions.Column;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views.Common
{
    public class CommunicationServerOptimisticConcurrencyView : OptimisticConcurrencyView, ICommunicationServerOptimisticConcurrencyView
    {
        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public string GridColumnAddressCaption { get; set; }
        public string GridColumnPortCaption { get; set; }
        public string GridColumnSecurityModeCaption { get; set; }
        /// <summary>
        /// InitGridColumns reads this when it builds the Disable column, so set it before the
        /// columns are created.
        /// </summary>
        public string GridColumnDisableCaption { get; set; }

        public CommunicationServerOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region View Initialization
        protected override void InitGridColumns()
        {
            // Columns are added in display order 1 to 4, and the ID column gets no caption here.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Disable", 3).Caption(GridColumnDisableCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 4).Caption(GridColumnDescriptionCaption).Width(500));
        }
        #endregion

        #region View Events
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Requests for command code 1 are dropped, so this view never changes that command's
            // state.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Hides the base handler with a typed one; reading it throws InvalidCastException if the
        /// stored handler does not implement this interface.
        /// </summary>
        public new ICommunicationServerOptimisticConcurrencyViewEvents EventsHandler
        {
            get
            {
                return (ICommunicationServerOptimisticConcurrencyViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        #endregion

        #region IOptimisticConcurrencyView

        public void FillControls(CommunicationServer orginal, CommunicationServer current, CommunicationServer stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            // Each copy is tagged before binding so its row can be told apart; all three arguments
            // must be non-null, since they are dereferenced here.
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;
            // One row per copy, in the order original, current, stored; the casts are needed
            // because the base properties are not typed as CommunicationServer.
            DataSource = new List<CommunicationServer>
            {
                (CommunicationServer)Orginal,
                (CommunicationServer)Current,
                (CommunicationServer)Stored
            };
            // Set only after the data source is assigned.
            ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            // With no handler attached, the test command does nothing.
            EventsHandler?.OnTestCommand();
        }
        #endregion


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(CommunicationServerOptimisticConcurrencyView));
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
            // CommunicationServerOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "CommunicationServerOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
