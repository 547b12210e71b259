/*
 * Shows three versions of one PortTemplate record side by side in a grid so that an optimistic
 * concurrency conflict can be inspected. The presenter passes the original, current and stored
 * entities to FillControls, which hands them to the base view, tags each with its ConcurrencyState
 * and binds them as three grid rows. InitGridColumns defines the four columns those rows appear
 * in. Caption properties must hold their text before the columns are built, because each caption
 * string is read only once, when its column is created.
 */
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class PortTemplateOptimisticConcurrencyView : OptimisticConcurrencyView, IPortTemplateOptimisticConcurrencyView
    {
        private readonly RepositoryItemLookUpEdit _deviceObjectRepositoryItem;
        private System.ComponentModel.IContainer components;

        public PortTemplateOptimisticConcurrencyView()
        {
            InitializeComponent();

            _deviceObjectRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0);
        }

        protected override void InitGridColumns()
        {
            // Positions 1 to 4 fix the left-to-right order as ID, PortName, Name, Description. The
            // ID column gets a fixed "ID" caption, while the others take their caption properties
            // as they stand when this method runs.
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PortTemplate.ID), 1, false, 0, "", -1)
                .Caption("ID")
                .Width(40)); 

            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PortTemplate.PortName), 2, false, 0, "", -1)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                .Caption(GridColumnPortNameCaption)
                .Width(200));

            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PortTemplate.Name), 3, false, 0, "", -1)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                .Caption(GridColumnNameCaption)
                .Width(200));

            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PortTemplate.Description), 4, false, 0, "", -1)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                .Caption(GridColumnDescriptionCaption)
                .Width(400));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Requests for the command whose CommandCode is 1 are dropped here, so its state stays
            // as the base view left it; every other command reaches the base implementation.
            if (command.CommandCode == 1) return;

            base.SetCommandState(command, commandState);
        }

        public new IPortTemplateOptimisticConcurrencyViewEvents EventsHandler
        {
            // The explicit cast throws InvalidCastException if the base handler was set, through
            // the base property, to an object of another type; null passes through as null.
            get { return (IPortTemplateOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(PortTemplate orginal, PortTemplate current, PortTemplate stored)
        {
            // The base properties must be assigned first, because the ConcurrencyState writes
            // below go through them. A null argument therefore fails with NullReferenceException
            // before anything is bound.
            base.Orginal = orginal;
            base.Current = current;
            base.Stored = stored;

            base.Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            base.Current.ConcurrencyState = ConcurrencyState.Current;
            base.Stored.ConcurrencyState = ConcurrencyState.Stored;

            // The grid's row order is fixed: original first, then current, then stored.
            base.DataSource = new List<PortTemplate> { (PortTemplate)base.Orginal, (PortTemplate)Current, (PortTemplate)base.Stored };

            // The view is marked as filled only after the data source has been set.
            ControlsAreFiled = true;
        }

        /// <summary>
        /// `new` hides an inherited member of the same name, so InitGridColumns reads this
        /// property. A value assigned through a base-typed reference lands on the hidden member and
        /// never reaches the column caption.
        /// </summary>
        public new string GridColumnPortNameCaption { get; set; }

        public string GridColumnVirtualControllerCaption { get; set; }

        public string ButtonSynchronizeText { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            new System.ComponentModel.ComponentResourceManager(typeof(PortTemplateOptimisticConcurrencyView));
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
            // PortTemplateOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "PortTemplateOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
