using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KoneGroupControllerGroupOptimisticConcurrencyView : OptimisticConcurrencyView, IKoneGroupControllerGroupOptimisticConcurrencyView
    {
        private System.ComponentModel.IContainer components;

        public KoneGroupControllerGroupOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize columns and properties of GridView.
        /// </summary>
        protected override void InitGridColumns()
        {
            // The ID caption is fixed text and has no caption property of its own.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1)
                .Caption("ID")
                .Width(50)
                );

            // Captions are read when the columns are built, so the caption properties must be set
            // before InitGridColumns runs. Setting them later does not update the headers.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2)
                .Caption(GridColumnGroupNameCaption)
                .Width(300)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap)
                );

            AddColumnToGrid(GridControlHelper.CreateColumn("EnableGroupControllerInterface", 3)
                .Caption(GridColumnEnableGCACCaption)
                );

            // The port columns align cell text to the left, while their headers are centred and
            // wrap.
            AddColumnToGrid(GridControlHelper.CreateColumn("GroupControllerCommunicationPort", 4)
                .Caption(GridColumnGCACCommunicationPortCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .CellHorzAlignment(HorzAlignment.Near)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(200)
                );

            AddColumnToGrid(GridControlHelper.CreateColumn("EnableRemoteCallGivingInterface", 5)
                .Caption(GridColumnEnableRCGIFCaption)
                );

            AddColumnToGrid(GridControlHelper.CreateColumn("RemoteCallGivingCommunicationPort", 6)
                .Caption(GridColumnRCGIFommunicationPortCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .CellHorzAlignment(HorzAlignment.Near)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(200)
                );

            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 7)
                .Caption(GridColumnDescriptionCaption)
                .Width(450)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap)
                );
        }

        /// <summary>
        /// Set command state and visibility of UI elements.
        /// </summary>
        /// <param name="command">tested command</param>
        /// <param name="commandState">command state</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands with code 1 are swallowed here, so the base view never changes their state
            // or visibility in this dialog. All other commands keep the base behaviour.
            if (command.CommandCode == 1)
            {
                //do nothing
            }
            else
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Events handler of the view.
        /// </summary>
        public new IKoneGroupControllerGroupOptimisticConcurrencyViewEvents EventsHandler
        {
            // An explicit cast, so a handler of another type set through the base property throws
            // InvalidCastException here. A null handler is returned as null.
            get { return (IKoneGroupControllerGroupOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Fills the controls with the list of data on that view.
        /// </summary>
        /// <param name="orginal">orginal version of the data</param>
        /// <param name="current">current version of the data</param>
        /// <param name="stored">stored version of the data</param>
        public void FillControls(KoneGroupControllerGroup orginal, KoneGroupControllerGroup current, KoneGroupControllerGroup stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            // Each row is tagged with the version it represents. The tag is written onto the
            // objects passed in, so the caller's instances are changed. There is no null check: a
            // null argument throws here, after the earlier properties have already been replaced.
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // The rows appear in a fixed order: original, current, then stored. The casts are
            // needed because the properties handed to the base view are not typed as
            // KoneGroupControllerGroup.
            DataSource = new List<KoneGroupControllerGroup>() { (KoneGroupControllerGroup)Orginal, (KoneGroupControllerGroup)Current, (KoneGroupControllerGroup)Stored };

            // This is set only after the data source is assigned. If any step above throws, the
            // flag stays unchanged.
            ControlsAreFiled = true;
        }

        /// <summary>
        /// Caption of the group controller interface active grid column.
        /// </summary>
        public string GridColumnEnableGCACCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Caption of the remote call interface active grid column.
        /// </summary>
        public string GridColumnEnableRCGIFCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Caption of the remote call interface communication port grid column.
        /// </summary>
        public string GridColumnRCGIFommunicationPortCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Caption of the group controller interface communication port grid column.
        /// </summary>
        public string GridColumnGCACCommunicationPortCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Caption of the group description.
        /// </summary>
        public string GridColumnGroupDescriptionCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Caption of the group name grid column.
        /// </summary>
        public string GridColumnGroupNameCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Caption of the virtual controller grid column.
        /// </summary>
        public string GridColumnVirtualControllerCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // No container is created in InitializeComponent, so components may be null. Base
            // disposal runs in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KoneGroupControllerGroupOptimisticConcurrencyView));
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
            // KoneGroupControllerGroupOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "KoneGroupControllerGroupOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
