/*
 * A DevExpress WinForms view lists three copies of a remote authorization request (original,
 * current and stored) as grid rows when an optimistic concurrency conflict is shown. FillControls
 * tags each copy with its ConcurrencyState and binds the three as the data source. The grid has
 * one Comment column. Commands with code 1 bypass the base state handling, and the test command is
 * passed to the typed events handler.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class RemoteAuthorizationOptimisticConcurrencyView :
        OptimisticConcurrencyView,
        IRemoteAuthorizationOptimisticConcurrencyView
    {
        private System.ComponentModel.IContainer components;

        public RemoteAuthorizationOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        #region Overrides of OptimisticConcurrencyView

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("Comment", 1).Width(800));
        }
        #endregion

        /// <summary>
        /// Code 1 is skipped, so that command keeps its current state; every other command goes to
        /// the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// The getter casts, so a handler that doesn't implement this interface throws
        /// InvalidCastException on read.
        /// </summary>
        public new IRemoteAuthorizationOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IRemoteAuthorizationOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Rows bind in the order original, current, stored, and ControlsAreFiled is set only after
        /// binding. A null argument throws when its ConcurrencyState is set.
        /// </summary>
        public void FillControls(RemoteAuthorizationRequest orginal, RemoteAuthorizationRequest current,
            RemoteAuthorizationRequest stored)
        {

            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            DataSource = new List<RemoteAuthorizationRequest>
            {
                (RemoteAuthorizationRequest)Orginal,
                (RemoteAuthorizationRequest)Current,
                (RemoteAuthorizationRequest)Stored
            };
            ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            // Without a handler this does nothing.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Disposing components also frees both image collections, since InitializeComponent
        /// creates them in that container.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteAuthorizationOptimisticConcurrencyView));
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
            // RemoteAuthorizationOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "RemoteAuthorizationOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1279, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionFlags)).EndInit();
            this.ResumeLayout(false);

        }

        #region Field Imagecollections
        
        private ImageCollection imageCollectionType;
        private ImageCollection imageCollectionFlags;

        #endregion
    }
}
