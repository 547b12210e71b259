/*
 * A WinForms view that shows three copies of one event log entry (Orginal, Current and Stored) as
 * rows of the grid it gets from OptimisticConcurrencyView. FillControls tags each copy with its
 * ConcurrencyState, binds the three as a list to DataSource and sets ControlsAreFiled. Command
 * state updates go to the base, except for the Test command. Invoking the Test command is
 * forwarded to the events handler.
 */
using System.Collections.Generic;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Services.Colors;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class EventLogEntryOptimisticConcurrencyView : OptimisticConcurrencyView, IEventLogEntryOptimisticConcurrencyView, IEventLogEntryOptimisticConcurrencyViewEvents
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.Utils.ImageCollection imageCollectionType;
        private DevExpress.Utils.ImageCollection imageCollectionFlags;

        public EventLogEntryOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid gets a single column, bound to EventLogEntry.Comment and widened to 800.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(
                GridControlHelper.CreateColumn(nameof(EventLogEntry.Comment),
                    1, false, 0, "", -1).Width(800)
            );
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // State changes for the Test command are dropped here; every other command is handled
            // by the base implementation.
            if (command.CommandCode != CommandCode.Test)
            {
                base.SetCommandState(command, commandState);
            }
        }

        public new IEventLogEntryOptimisticConcurrencyViewEvents EventsHandler
        {
            // The direct cast throws InvalidCastException if the base holds a handler that does
            // not implement this interface; null passes through.
            get => (IEventLogEntryOptimisticConcurrencyViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(EventLogEntry orginal, EventLogEntry current, EventLogEntry stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            // The tags are written onto the passed entities themselves, so the caller's objects
            // change too; any null argument throws here.
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // Row order is fixed: Orginal first, then Current, then Stored.
            DataSource = new List<EventLogEntry>
            {
                (EventLogEntry) Orginal,
                (EventLogEntry) Current,
                (EventLogEntry) Stored
            };

            ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is set.
            EventsHandler?.OnTestCommand();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns both image collections, so disposing it releases them before the
            // base disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventLogEntryOptimisticConcurrencyView));
            this.imageCollectionType = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollectionFlags = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionFlags)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1275, 20);
            // 
            // imageCollectionType
            // 
            this.imageCollectionType.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionType.ImageStream")));
            this.imageCollectionType.Images.SetKeyName(0, "Info-Shield_16x16.png");
            this.imageCollectionType.Images.SetKeyName(1, "Warning-Shield_16x16.png");
            this.imageCollectionType.Images.SetKeyName(2, "Error-Shield_16x16.png");
            this.imageCollectionType.Images.SetKeyName(3, "high.gif");
            // 
            // imageCollectionFlags
            // 
            this.imageCollectionFlags.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionFlags.ImageStream")));
            this.imageCollectionFlags.Images.SetKeyName(0, "flag_red_16x16.png");
            this.imageCollectionFlags.Images.SetKeyName(1, "flag_yellow_16x16.png");
            this.imageCollectionFlags.Images.SetKeyName(2, "flag_green_16x16.png");
            this.imageCollectionFlags.Images.SetKeyName(3, "flag_blue_16x16.png");
            // 
            // EventLogEntryOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "EventLogEntryOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1279, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionFlags)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
