/*
 * Shows the original, current and stored versions of one KoneGroupControllerDop record side by
 * side as three grid rows, building on the OptimisticConcurrencyView base. InitGridColumns defines
 * eight columns whose captions come from the string properties below, so those captions must be
 * assigned before the base calls it. FillControls stores the three versions, tags each with its
 * ConcurrencyState and binds them as the grid's data source. EventsHandler narrows the base
 * handler to this view's events interface.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KoneGroupControllerDopOptimisticConcurrencyView : OptimisticConcurrencyView, IKoneGroupControllerDopOptimisticConcurrencyView
    {
        private readonly RepositoryItemLookUpEdit _deviceObjectRepositoryItem;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first, so the designer-created controls exist before the lookup
        /// repository item is created.
        /// </summary>
        public KoneGroupControllerDopOptimisticConcurrencyView()
        {
            InitializeComponent();

            _deviceObjectRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
        }

        /// <summary>
        /// Each column is bound to a field name, paired with an integer from 1 to 8, and given a
        /// caption and width. Captions are read from the properties at call time, so a caption set
        /// later does not change an existing column.
        /// </summary>
        protected override void InitGridColumns()
        {
            base.AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(40));
            base.AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnDopNameCaption)
                .HeaderHAlignment().HeaderWordWrap().Width(200));
            base.AddColumnToGrid(GridControlHelper.CreateColumn("KoneDopID", 3).Caption(GridColumnDopIdCaption)
                .HeaderHAlignment().HeaderWordWrap().Width(160));
            base.AddColumnToGrid(GridControlHelper.CreateColumn("AccessPointName", 4).Caption(GridColumnAccessPointCaption).Width(200));
            base.AddColumnToGrid(GridControlHelper.CreateColumn("KoneDopFloorID", 5).Caption(GridColumnDopNameCaption)
                .HeaderHAlignment().HeaderWordWrap().Width(200));
            base.AddColumnToGrid(GridControlHelper.CreateColumn("SourceSide", 6).Caption(GridColumnOperationTimeoutCaption).HeaderHAlignment().HeaderWordWrap().Width(200));
            base.AddColumnToGrid(GridControlHelper.CreateColumn("AuditRecord", 7).Caption(GridColumnAuditRecordCaption)
                .HeaderHAlignment().HeaderWordWrap().Width(360));
            base.AddColumnToGrid(GridControlHelper.CreateColumn("EnableDefaultAccessMask", 8).Caption(GridColumnEnableDefaultAccessMaskCaption).HeaderHAlignment().HeaderWordWrap().Width(360));
        }

        /// <summary>
        /// Requests for commands whose CommandCode is 1 are dropped, so this view never passes
        /// their state on to the base class; all other commands are handled as usual.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            if (command.CommandCode != 1) base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// Hides the base property and casts on every get, so reading it throws
        /// InvalidCastException if the base holds a handler of another type.
        /// </summary>
        public new IKoneGroupControllerDopOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IKoneGroupControllerDopOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Each argument is dereferenced, so a null version throws before any binding happens. Rows
        /// appear in the order original, current, stored, and ControlsAreFiled is set only after
        /// DataSource is assigned.
        /// </summary>
        public void FillControls(KoneGroupControllerDop orginal, KoneGroupControllerDop current, KoneGroupControllerDop stored)
        {  
            Orginal = orginal;
            Current = current;
            Stored = stored;

            orginal.ConcurrencyState = ConcurrencyState.Original;
            current.ConcurrencyState = ConcurrencyState.Current;
            stored.ConcurrencyState = ConcurrencyState.Stored;

            DataSource = new List<KoneGroupControllerDop> { orginal, current, stored };
            ControlsAreFiled = true;
        }

        public string GridColumnVirtualControllerCaption { get; set; }
        public string GridColumnDopIdCaption { get; set; }
        public string GridColumnDopFloorIdCaption { get; set; }
        public string GridColumnDopNameCaption { get; set; }
        public string GridColumnOperationTimeoutCaption { get; set; }
        public string GridColumnAuditRecordCaption { get; set; }
        public string GridColumnAccessPointCaption { get; set; }
        public string GridColumnEnableDefaultAccessMaskCaption { get; set; }
        public string ButtonSynchronizeText { get; set; }

        /// <summary>
        /// Disposes designer components only on explicit disposal, then always lets the base
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The popup menu and error provider are wrapped in BeginInit/EndInit and layout is
        /// suspended, so property changes are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(KoneGroupControllerDopOptimisticConcurrencyView));
            ((ISupportInitialize)(this.popupMenu)).BeginInit();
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
            ((ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
