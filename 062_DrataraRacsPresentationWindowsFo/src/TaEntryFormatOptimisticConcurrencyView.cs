/*
 * Shows three TaEntryFormat instances side by side as rows of a grid, one row each for the
 * original, current and stored concurrency state. InitGridColumns defines one column per displayed
 * property, with captions read from the caption properties below. FillControls stores the three
 * instances in the base view, tags each with its ConcurrencyState and binds them as the data
 * source. Command state changes pass to the base view except for command code 1, and OnTestCommand
 * forwards to the typed events handler.
 */
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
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
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class TaEntryFormatOptimisticConcurrencyView : OptimisticConcurrencyView, ITaEntryFormatOptimisticConcurrencyView
    {
        private IContainer components;

        public TaEntryFormatOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            // The first argument names the TaEntryFormat property bound to the column; only the ID
            // caption is literal, the others are read from caption properties at the moment this
            // runs, so those properties need their values before the grid columns are built.
            base.AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false, 0, "", -1).Caption("ID").Width(20));
            base.AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false, 0, "", -1).Width(200).Caption(base.GridColumnNameCaption));
            base.AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3, false, 0, "", -1).Caption(base.GridColumnDescriptionCaption).Width(400));
            base.AddColumnToGrid(GridControlHelper.CreateColumn("DelimiterValue", 4, false, 0, "", -1).Width(50).Caption(GridColumnDelimiterValueCaption));
            base.AddColumnToGrid(GridControlHelper.CreateColumn("DateTimeFormat", 5, false, 0, "", -1).Width(200).Caption(GridColumnDateTimeFormatCaption));
            base.AddColumnToGrid(GridControlHelper.CreateColumn("TaModeTypeEntryValue", 6, false, 0, "", -1).Width(100).Caption(GridColumnTaModeTypeEntryValueCaption));
            base.AddColumnToGrid(GridControlHelper.CreateColumn("TaModeTypeExitValue", 7, false, 0, "", -1).Width(100).Caption(GridColumnTaModeTypeExitValueCaption));
            base.AddColumnToGrid(GridControlHelper.CreateColumn("TaModeTypeNoneValue", 8, false, 0, "", -1).Width(100).Caption(GridColumnTaModeTypeNoneValueCaption));
            base.AddColumnToGrid(GridControlHelper.CreateColumn("TaModeStatusBusinessValue", 9, false, 0, "", -1).Width(100).Caption(GridColumnTaModeStatusBusinessValueCaption));
            base.AddColumnToGrid(GridControlHelper.CreateColumn("TaModeStatusNormalValue", 10, false, 0, "", -1).Width(100).Caption(GridColumnTaModeStatusNormalValueCaption));
            base.AddColumnToGrid(GridControlHelper.CreateColumn("TaModeStatusPrivateValue", 11, false, 0, "", -1).Width(100).Caption(GridColumnTaModeStatusPrivateValueCaption));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command code 1 returns early, so this view leaves that command's state as it is.
            if (command.CommandCode == 1)
            {
                return;
            }
            base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// Hides the base property with a typed one; the getter's explicit cast throws
        /// InvalidCastException if the base handler does not implement the derived events
        /// interface.
        /// </summary>
        public new ITaEntryFormatOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (ITaEntryFormatOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set
            {
                base.EventsHandler = (IOptimisticConcurrencyViewEvents)value;
            }
        }

        /// <summary>
        /// The three arguments are assigned to the base properties first because the next lines set
        /// ConcurrencyState through those properties; a null argument fails there with a
        /// NullReferenceException.
        /// </summary>
        public void FillControls(TaEntryFormat orginal, TaEntryFormat current, TaEntryFormat stored)
        {
            base.Orginal = orginal;
            base.Current = current;
            base.Stored = stored;
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;
            // Row order in the grid is original, current, stored.
            this.DataSource = new List<TaEntryFormat>() { (TaEntryFormat)Orginal, (TaEntryFormat)Current, (TaEntryFormat)Stored };
            // Set only after the data source is bound.
            this.ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            // With no handler attached, the null-conditional call does nothing.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Header text for the DelimiterValue column; this and the caption properties below are
        /// read by InitGridColumns.
        /// </summary>
        public string GridColumnDelimiterValueCaption { get; set; }

        public string GridColumnDateTimeFormatCaption { get; set; }

        public string GridColumnTaModeTypeEntryValueCaption { get; set; }

        public string GridColumnTaModeTypeExitValueCaption { get; set; }

        public string GridColumnTaModeTypeNoneValueCaption { get; set; }

        public string GridColumnTaModeStatusBusinessValueCaption { get; set; }

        public string GridColumnTaModeStatusNormalValueCaption { get; set; }
        
        public string GridColumnTaModeStatusPrivateValueCaption { get; set; }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not from a finalizer,
            // and only when it exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the property changes so the
        /// popup menu, error provider and layout take them as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AccessUserPersonOptimisticConcurrencyView));
            ((ISupportInitialize)(this.popupMenu)).BeginInit();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Size = new Size(1096, 20);
            // 
            // TaEntryFormatOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessUserPersonOptimisticConcurrencyView";
            this.Size = new Size(1100, 338);
            ((ISupportInitialize)(this.popupMenu)).EndInit();
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
