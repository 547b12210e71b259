/*
 * Shows a grid that compares three copies of one OutputLinkDefault record so a user can settle an
 * optimistic concurrency conflict: the original values, the user's current edits and the values
 * now stored. FillControls keeps the three entities in the base view's Orginal, Current and Stored
 * properties, tags each one with its concurrency state, binds them as a three-row data source and
 * then sets ControlsAreFiled. InitGridColumns builds the compared columns from caption properties
 * that are set from outside. The test command goes to a typed events handler that wraps the base
 * one.
 */
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Enums;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// OptimisticConcurrenceView concret implementation
    /// </summary>
    public class OutputLinkDefaultOptimisticConcurrencyView : OptimisticConcurrencyView,
                                               IOutputLinkDefaultOptimisticConcurrencyView
    {
        /// <summary>
        /// Designer component container, released in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Constructor(s)
        /// <summary>
        /// A parameterless constructor of the <see cref="OutputLinkDefaultOptimisticConcurrencyView"/> class.
        /// </summary>
        public OutputLinkDefaultOptimisticConcurrencyView()
        {
            InitializeComponent();
        }
        #endregion

        #region Protected method(s)

        protected override void InitGridColumns()
        {
            // Each caption property is read at the moment this method runs, so its text has to be
            // set before the columns are built.
            AddColumnToGrid(GridControlHelper.CreateColumn("Priority").Caption(GridColumnPriorityCaption).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("TriggeringModeDisplay").Caption(GridColumnTriggeringModeCaption).Width(120));
            AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimmer").Caption(GridColumnOutputTimerCaption).Width(120));
            AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimmerTimeUnitDisplay").Caption(GridColumnOutputTimerUnitCaption).Width(120));
            AddColumnToGrid(GridControlHelper.CreateColumn("SwitchingFrequency").Caption(GridColumnSwitchingFrequencyCaption).Width(120));
            AddColumnToGrid(GridControlHelper.CreateColumn("Pattern").Caption(GridColumnPatternCaption).Width(120));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Public method(s)
        /// <summary>
        /// Command code 1 stops here and gets no state change, while every other code falls through
        /// to the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1://Test
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region IOutputLinkDefaultOptimisticConcurrencyView Members
        /// <summary>
        /// Hides the base property behind the typed interface. Both directions use direct casts, so
        /// a base handler of another type makes the getter throw InvalidCastException.
        /// </summary>
        public new IOutputLinkDefaultOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IOutputLinkDefaultOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IOptimisticConcurrencyViewEvents)value; }
        }

        public void FillControls(
            OutputLinkDefault orginal,
            OutputLinkDefault current,
            OutputLinkDefault stored)
        {
            // The entities are stored in the base properties first, because the next lines stamp a
            // concurrency state on them through these properties and the list below is built from
            // them.
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Orginal;
            Current.ConcurrencyState = (int)ConcurrencyModelAppliedStates.Current;
            Stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;

            // Rows come in a fixed order: row 0 is the original, row 1 the current and row 2 the
            // stored copy.
            DataSource = new List<OutputLinkDefault>
                             {
                                 (OutputLinkDefault) Orginal,
                                 (OutputLinkDefault) Current,
                                 (OutputLinkDefault) Stored
                             };

            // Set only after the data source is assigned, so the flag is raised only once the view
            // is filled.
            ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is attached.
            EventsHandler?.OnTestCommand();
        }

        public string GridColumnPriorityCaption { get; set; }
        public string GridColumnTriggeringModeCaption { get; set; }
        public string GridColumnOutputTimerCaption { get; set; }
        public string GridColumnOutputTimerUnitCaption { get; set; }
        public string GridColumnSwitchingFrequencyCaption { get; set; }
        public string GridColumnPatternCaption { get; set; }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Layout and initialization are suspended while the error label and the view size are set,
        /// then resumed.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Size = new Size(1096, 20);
            // 
            // OutputLinkDefaultOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "OutputLinkDefaultOptimisticConcurrencyView";
            this.Size = new Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
