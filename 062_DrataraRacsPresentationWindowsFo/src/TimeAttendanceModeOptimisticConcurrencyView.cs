/*
 * Shows a grid comparing three versions of a time attendance mode after an optimistic concurrency
 * conflict: the original, the user's current edit and the stored copy. FillControls tags each
 * version with its concurrency state and binds all three as the data source. InitGridColumns
 * defines the columns they appear in. The retyped EventsHandler lets the test command be forwarded
 * to the handler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>Represents a view of the TimeAttendanceMode optimistic concurrency view.</summary>
    public class TimeAttendanceModeOptimisticConcurrencyView : OptimisticConcurrencyView, ITimeAttendanceModeOptimisticConcurrencyView, ITimeAttendanceModeOptimisticConcurrencyViewEvents
    {
        private IContainer components = null;

        public TimeAttendanceModeOptimisticConcurrencyView() => InitializeComponent();

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID")
                .Caption("ID")
                .Width(20));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName")
                .Caption(GridColumnNameCaption)
                .Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Code")
                .Caption(GridColumnCodeCaption)
                .Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayLcdMessage")
                .Caption(GridColumnLcdMessageCaption)
                .Width(200));
            // The "000" numeric format pads the shortcut to three digits, so 7 is shown as 007.
            AddColumnToGrid(GridControlHelper.CreateColumn("KeypadShortcut")
                .Caption(GridColumnKeypadShortcutCaption)
                .DisplayFormatString("000", DevExpress.Utils.FormatType.Numeric)
                .Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("undefined")
                .ShowCaption(false)
                .Width(600));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands with code 1 are ignored here, so the base class never changes their state;
            // every other command goes to the base.
            if (command.CommandCode == 1)
                return;
            base.SetCommandState(command, commandState);
        }

        public new ITimeAttendanceModeOptimisticConcurrencyViewEvents EventsHandler
        {
            // The getter casts the base handler, so reading it throws InvalidCastException if the
            // assigned handler does not implement this view's events interface.
            get => (ITimeAttendanceModeOptimisticConcurrencyViewEvents) base.EventsHandler;
            set => base.EventsHandler = (IOptimisticConcurrencyViewEvents) value;
        }

        public void FillControls(TimeAttendanceMode orginal, TimeAttendanceMode current, TimeAttendanceMode stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            // The state is set on the passed objects themselves; any null argument throws here.
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;
            // The list order (original, current, stored) fixes the grid's row order.
            DataSource = new List<TimeAttendanceMode>()
            {
                (TimeAttendanceMode) Orginal,
                (TimeAttendanceMode) Current,
                (TimeAttendanceMode) Stored
            };
            // The flag is raised only after all three versions are bound.
            ControlsAreFiled = true;
        }

        public string GridColumnCodeCaption { get; set; }

        public string GridColumnLcdMessageCaption { get; set; }

        public string GridColumnKeypadShortcutCaption { get; set; }

        public void OnTestCommand()
        {
            // With no handler assigned, the call does nothing.
            EventsHandler?.OnTestCommand();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResources = new ComponentResourceManager(typeof (AccessUserPersonOptimisticConcurrencyView));
            ((ISupportInitialize) popupMenu).BeginInit();
            ((ISupportInitialize) errorProvider).BeginInit();
            SuspendLayout();
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Size = new Size(1096, 20);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "AccessUserPersonOptimisticConcurrencyView";
            Size = new Size(1100, 338);
            ((ISupportInitialize) popupMenu).EndInit();
            ((ISupportInitialize) errorProvider).EndInit();
            ResumeLayout(false);
        }
    }
}
