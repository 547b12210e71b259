/*
 * Windows Forms grid view used when saving a port profile runs into an optimistic concurrency
 * conflict. FillControls takes the original, current and stored copies of the profile and tags
 * each with its ConcurrencyState. It then binds all three as rows so they can be compared side by
 * side. InitGridColumns defines which profile properties appear as columns, with captions supplied
 * through caption properties.
 */
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents the ctrol to show all local and db instances (current and stored objects) of ports
    /// of to resolve concurrency conflicts.
    /// </summary>
    public class PortProfileOptimisticConcurrencyView
        : Dratara.Presentation.WindowsForms.StandardView.Core.OptimisticConcurrencyView,
            IPortProfileOptimisticConcurrencyView
    {
        private readonly DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _deviceObjectRepositoryItem;
        private System.ComponentModel.IContainer components;

        public PortProfileOptimisticConcurrencyView()
        {
            InitializeComponent();
            _deviceObjectRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0);
        }

        protected override void InitGridColumns()
        {
            // Captions are copied when each column is built, so later changes to the caption
            // properties do not reach columns already created. The fixed widths total 840 pixels
            // (40 + 200 + 200 + 400), against the 1100-pixel width of the view.
            AddColumnToGrid(GridControlHelper
                .CreateColumn("ID", 1)
                .Caption("ID")
                .Width(40));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("PortName", 2)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                .Caption(GridColumnPortNameCaption)
                .Width(200));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("Name", 3)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                .Caption(GridColumnNameCaption)
                .Width(200));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("Description", 4)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                .Caption(GridColumnDescriptionCaption)
                .Width(400));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands whose CommandCode is 1 are ignored, so the base never changes their state
            // in this view.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        #region IPortProfileOptimisticConcurrencyView Members

        public IPortProfileOptimisticConcurrencyViewEvents EventsHandler
        {
            // The explicit cast throws InvalidCastException if the base handler does not implement
            // IPortProfileOptimisticConcurrencyViewEvents.
            get => (IPortProfileOptimisticConcurrencyViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
        public void FillControls(Racs.Domain.MainModule.Entities.PortProfile orginal,
            Racs.Domain.MainModule.Entities.PortProfile current, Racs.Domain.MainModule.Entities.PortProfile stored)
        {
            // Each cast throws InvalidCastException if the object does not implement
            // IConcurrencyAffectedObject. A null argument passes the cast but fails with
            // NullReferenceException when its ConcurrencyState is set.
            Orginal = (IConcurrencyAffectedObject)orginal;
            Current = (IConcurrencyAffectedObject)current;
            Stored = (IConcurrencyAffectedObject)stored;
            Orginal.ConcurrencyState = ConcurrencyState.Original;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;
            // Row order is fixed as original, current, stored, so the grid shows exactly these
            // three rows in that order.
            DataSource = new System.Collections.Generic.List<Racs.Domain.MainModule.Entities.PortProfile> {(Racs.Domain.MainModule.Entities.PortProfile)Orginal, (Racs.Domain.MainModule.Entities.PortProfile)Current, (Racs.Domain.MainModule.Entities.PortProfile)Stored};
            // The flag is set only after DataSource is assigned, so this method never raises it
            // for a half-filled view.
            ControlsAreFiled = true;
        }
        public void OnTestCommand()
        {
            // The null-conditional call does nothing while no handler is attached.
            EventsHandler?.OnTestCommand();
        }

        public string GridColumnPortNameCaption { get; set; }
        public string GridColumnVirtualControllerCaption { get; set; }

        public string ButtonSynchronizeText { get; set; }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortProfileOptimisticConcurrencyView));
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
            // PortProfileOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "PortProfileOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
