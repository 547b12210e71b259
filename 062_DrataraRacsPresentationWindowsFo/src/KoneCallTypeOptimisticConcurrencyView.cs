/*
 * Shows three versions of a KoneCallType record side by side in a grid: the original, the current
 * edit and the stored copy. The constructor builds the designer controls and a lookup repository
 * item. InitGridColumns lays out the columns. FillControls tags each version with its concurrency
 * state and binds all three as grid rows. Commands with code 1 are kept out of state changes in
 * this view.
 */
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities.Specification;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Entities.Specifications;
using Dratara.Racs.Domain.MainModule.Facades;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KoneCallTypeOptimisticConcurrencyView : OptimisticConcurrencyView, IKoneCallTypeOptimisticConcurrencyView
    {
        private readonly RepositoryItemLookUpEdit _deviceObjectRepositoryItem;

        private System.ComponentModel.IContainer components;

        public KoneCallTypeOptimisticConcurrencyView()
        {
            InitializeComponent();
            _deviceObjectRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0);
        }

        protected override void InitGridColumns()
        {
            // Captions are read from the caption properties when this method runs, so those
            // properties must be assigned first or the headers get null.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false, 0).Caption("ID").Width(40));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false, 0).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap)
                .Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("KoneID", 3, false, 0).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap)
                .Caption(GridColumnKoneIdCaption).Width(160));
            AddColumnToGrid(GridControlHelper.CreateColumn("KoneName", 4, false, 0).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap)
                .Caption(GridColumnKoneNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 7, false, 0).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.NoWrap)
                .Caption(GridColumnDescriptionCaption).Width(360));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands whose CommandCode is 1 return early, so the base class never changes their
            // state here; all other commands go on to the base implementation.
            if (command.CommandCode == 1)
                return;
            base.SetCommandState(command, commandState);
        }

        public new IKoneCallTypeOptimisticConcurrencyViewEvents EventsHandler
        {
            // The cast assumes the base handler implements this interface; a handler of another
            // type set through the base property would throw InvalidCastException here.
            get => (IKoneCallTypeOptimisticConcurrencyViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        } 

        public void FillControls(KoneCallType orginal, KoneCallType current, KoneCallType stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;


            // Each version is tagged before binding so rows can be told apart by state.
            Orginal.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Orginal;
            Current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
            Stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;

            // List order fixes row order: original, then current, then stored.
            DataSource = new List<KoneCallType>{ (KoneCallType)Orginal, (KoneCallType)Current, (KoneCallType)Stored };

            // Set only after DataSource is assigned, so the flag is raised once the grid already
            // holds all three rows.
            ControlsAreFiled = true; 
        }

        public string GridColumnKoneIdCaption { get; set; }

        public string GridColumnKoneNameCaption { get; set; }

        public string GridColumnVirtualControllerCaption { get; set; }

        public string ButtonSynchronizeText { get; set; }

        protected override void Dispose(bool disposing)
        {
            // components can be null because InitializeComponent never creates it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KoneCallTypeOptimisticConcurrencyView));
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
            // KoneCallTypeOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "KoneCallTypeOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
