/*
 * Shows one special event as three rows for an optimistic concurrency conflict: the original, the
 * current edit and the stored copy. FillControls keeps the three objects in the base view's
 * properties and tags each with its concurrency state. It then binds them as grid rows in that
 * order and sets ControlsAreFiled. InitGridColumns builds five columns with captions from the
 * localizable properties. Commands with code 1 are ignored, while others go to the base view.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dratara.Domain.Common.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Application.Commands;
using Dratara.Cytabex.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class SpecialEventOptimisticConcurrencyView : OptimisticConcurrencyView, ISpecialEventOptimisticConcurrencyView
    {
        private IContainer components;

        public SpecialEventOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Captions are read when this runs, so the caption properties must be set first; event
        /// priority gets a narrower column here than in the list view.
        /// </summary>
        protected override void InitGridColumns()
        {
            this.AddColumnToGrid(GridControlHelper
            .CreateColumn("ID", 1)
            .Width(50));
            this.AddColumnToGrid(GridControlHelper
                .CreateColumn("Name", 2)
                .Width(200)
                .Caption(this.GridColumnNameCaption));
            this.AddColumnToGrid(GridControlHelper
                .CreateColumn("EventPriority", 3)
                .Width(50)
                .Caption(this.GridColumnEventPriorityCaption));
            this.AddColumnToGrid(GridControlHelper
                .CreateColumn("FormatedPeriod", 5)
                .Width(400)
                .Caption(this.GridColumnCalendarPeriodCaption));
            this.AddColumnToGrid(GridControlHelper
               .CreateColumn("FormatedTimeValues", 6)
               .Width(600)
               .Caption(this.GridColumnTimeValuesCaption));
        }

        /// <summary>
        /// Code 1 is dropped without reaching the base; other codes pass through.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
                return;
            }
        }

        #region ISpecialEventOptimisticConcurrencyView Members

        public new ISpecialEventOptimisticConcurrencyViewEvents EventsHandler
        {
            get
            {
                return (ISpecialEventOptimisticConcurrencyViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// The arguments are stored before their ConcurrencyState is set, so a null argument fails
        /// at that assignment. Grid rows follow the order original, current, stored.
        /// </summary>
        public void FillControls(SpecialEvent orginal, SpecialEvent current, SpecialEvent stored)
        {
            this.Orginal = orginal;
            this.Current = current;
            this.Stored = stored;

            // The original version gets 0, while the other two take named values from the
            // concurrency enum.
            this.Orginal.ConcurrencyState = 0;
            this.Current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
            this.Stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;

            this.DataSource = new List<SpecialEvent>() { (SpecialEvent)this.Orginal, 
                                                (SpecialEvent)this.Current, 
                                                (SpecialEvent)this.Stored };

            this.ControlsAreFiled = true;
        }

        /// <summary>
        /// Does nothing when no handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            this.EventsHandler?.OnTestCommand();
        }


        #endregion

        #region ISpecialEventOptimisticConcurrencyViewLocalizableElements Members

        public string GridColumnCalendarPeriodCaption
        {
            get;
            set;
        }

        public string GridColumnTimeValuesCaption
        {
            get;
            set;
        }

        public string GridColumnEventPriorityCaption
        {
            get;
            set;
        }

        public string GridColumnScheduleDefaultCaption
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Disposes the container only on an explicit dispose; the base always runs.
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
        /// Adjusts controls inherited from the base view. popupMenu and errorProvider sit between
        /// BeginInit and EndInit, and layout is suspended meanwhile, so the changes apply as one
        /// batch.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SpecialEventOptimisticConcurrencyView));
            ((ISupportInitialize)(this.popupMenu)).BeginInit();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Size = new Size(1096, 20);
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
