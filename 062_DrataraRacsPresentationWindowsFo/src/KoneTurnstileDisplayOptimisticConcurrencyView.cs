/*
 * Shows three versions of one KoneTurnstileDisplay record side by side in a grid so that an
 * optimistic concurrency conflict can be reviewed. The constructor runs the designer setup and
 * then builds a lookup editor item. The base view calls InitGridColumns to lay out the columns.
 * FillControls takes the original, current and stored copies, tags each with its ConcurrencyState
 * and binds them as the grid's rows. The Delete command is kept out of the command state handling.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System.Collections.Generic;
    using DevExpress.XtraEditors.Repository;
    using Dratara.Application.Commands;
    using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Presentation.Utils.Helpers;
    using Dratara.Racs.Application.Views.StandardView;
    using Dratara.Racs.Domain.MainModule.Entities;
    public class KoneTurnstileDisplayOptimisticConcurrencyView : OptimisticConcurrencyView, IKoneTurnstileDisplayOptimisticConcurrencyView
    {
        /// <summary>
        /// Built in the constructor as a lookup editor that displays a KoneTurnstileDisplay Name
        /// and uses its ID as the value.
        /// </summary>
        private readonly RepositoryItemLookUpEdit _deviceObjectRepositoryItem;
        private System.ComponentModel.IContainer components;
        public KoneTurnstileDisplayOptimisticConcurrencyView()
        {
            InitializeComponent();
            _deviceObjectRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit(nameof(KoneTurnstileDisplay.Name), nameof(KoneTurnstileDisplay.ID));
        }

        /// <summary>
        /// Each caption property is read at the moment its column is created, so captions must be
        /// assigned before this runs; a caption left null at that point stays null on the column.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(KoneTurnstileDisplay.ID), 1).HeaderHAlignment().HeaderWordWrap().Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(KoneTurnstileDisplay.Name), 2).HeaderHAlignment().HeaderWordWrap().Caption(GridColumnTurnstileDisplayNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(KoneTurnstileDisplay.AccessPointName), 3).Caption(GridColumnAccessPointCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(KoneTurnstileDisplay.KoneTerminalID), 4).Caption(GridColumnKoneTerminalCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(KoneTurnstileDisplay.KoneSourceFloorName), 5).HeaderHAlignment().HeaderWordWrap().Caption(GridColumnSourceFloorCaption).CellHorzAlignment().Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(KoneTurnstileDisplay.KoneSourceFloorSide), 6).HeaderHAlignment().HeaderWordWrap().Caption(GridColumnSourceSideCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(KoneTurnstileDisplay.AuditRecord), 7).HeaderHAlignment().HeaderWordWrap().Caption(GridColumnAuditRecordCaption).Width(200));
        }
        /// <inheritdoc/>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Delete returns early, so the base view never receives a state change for it; every
            // other command is passed through unchanged.
            if (command.CommandCode == CommandCodes.Delete)
            {
                return;
            }
            base.SetCommandState(command, commandState);
        }
        #region Properties
        /// <inheritdoc/>
        public new IKoneTurnstileDisplayOptimisticConcurrencyViewEvents EventsHandler
        {
            // The setter only takes the narrower interface, so values stored here always cast
            // back; an object of another type stored through the base property would make this
            // getter throw InvalidCastException.
            get => (IKoneTurnstileDisplayOptimisticConcurrencyViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
        public void FillControls(KoneTurnstileDisplay orginal, KoneTurnstileDisplay current, KoneTurnstileDisplay stored)
        {
            // The three properties are assigned before tagging, so a null argument throws at the
            // tagging lines after they are already set. The tags change the caller's objects, not
            // copies.
            Orginal = orginal;
            Current = current;
            Stored = stored;
            Orginal.ConcurrencyState = ConcurrencyState.Original;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;
            // List order sets the row order: original is row 0, current is row 1 and stored is row
            // 2.
            DataSource = new List<KoneTurnstileDisplay>()
            {
                (KoneTurnstileDisplay)Orginal, (KoneTurnstileDisplay)Current, (KoneTurnstileDisplay)Stored
            };
            // This is set only after the data source is bound.
            ControlsAreFiled = true;

        }
        #endregion

        #region Localizable Elements
        public string GridColumnTurnstileDisplayNameCaption { get; set; }
        public string GridColumnAccessPointCaption { get; set; }
        public string GridColumnKoneTerminalCaption { get; set; }
        public string GridColumnSourceFloorCaption { get; set; }
        public string GridColumnSourceSideCaption { get; set; }
        public string GridColumnAuditRecordCaption { get; set; }
        public string GridColumnVirtualControllerCaption { get; set; }

        #endregion



        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created no components, so it is checked
            // before disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Designer-generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KoneGroupControllerDopOptimisticConcurrencyView));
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
            // KoneGroupControllerDopOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "KoneGroupControllerDopOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
