/*
 * A Windows Forms view that shows three versions of an ImageLink side by side in a grid. The
 * versions are original, current and stored. InitGridColumns builds four bound columns plus a
 * caption-less filler column. Their caption text is read from the GridColumn string properties.
 * FillControls tags each version with its ConcurrencyState, binds all three as the grid's data
 * source and marks the controls as filled. Command state changes pass to the base view, except for
 * command code 1. The test command is forwarded to the events handler.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    #region Using Directives

    using System.Collections.Generic;
    using System.ComponentModel;

    using Dratara.Application.Commands;

    using Dratara.Presentation.Utils.Attributes;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.WindowsForms.Core;

    using Dratara.Application.Views.StandardView.Core;

    using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
    using Dratara.Presentation.Utils.Helpers;
    using Dratara.Racs.Application.Views.StandardView;
  
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Infrastructure.Cctv.Persistance;

    #endregion

    /// <summary>
    /// Specialises the generic optimistic concurrency view for ImageLink records.
    /// </summary>
    public class ImageLinkOptimisticConcurrencyView : OptimisticConcurrencyView, IImageLinkOptimisticConcurrencyView
    {
        #region Constructors

        public ImageLinkOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        protected override void InitGridColumns()
        {
            // Captions are read from the GridColumn properties when this runs, so those properties
            // must hold their text beforehand; changing them later does not relabel existing
            // columns.
            base.AddColumnToGrid(GridControlHelper.CreateColumn("ObjectType", 1, false, 0, string.Empty, -1)
                .Caption(GridColumnObjectType)
                .Width(150));
            base.AddColumnToGrid(GridControlHelper.CreateColumn("ObjectID", 2, false, 0, string.Empty, -1)
                .Caption(GridColumnObjectInstance)
                .Width(150));
            base.AddColumnToGrid(GridControlHelper.CreateColumn("DeviceID", 3, false, 0, string.Empty, -1)
                .Caption(GridColumnDevice)
                .Width(150));
            base.AddColumnToGrid(GridControlHelper.CreateColumn("DeviceChannel", 4, false, 0, string.Empty, -1)
                .Caption(GridColumnDeviceChannel)
                .Width(150));
            // The four data columns take 150 px each, 600 in total; this wide column with a hidden
            // caption adds another 600 px after them.
            base.AddColumnToGrid(GridControlHelper.CreateColumn("udnefined", 5, false, 0, string.Empty, -1)
                .Width(600)
                .ShowCaption(false));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command code 1 keeps whatever state it already has; every other command goes to the
            // base implementation.
            if (command.CommandCode == 1)
                return;

            base.SetCommandState(command, commandState);
        }

        #endregion

        #region IImageLinkOptimisticConcurrencyView Members

        public IImageLinkOptimisticConcurrencyViewEvents EventsHandler
        {
            // A null base handler gives null, but a handler of any other type makes this cast
            // throw.
            get { return (IImageLinkOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(ImageLink orginal, ImageLink current, ImageLink stored)
        {
            base.Orginal = orginal;
            base.Current = current;
            base.Stored = stored;

            // Tags each version with its role, so every row carries its own ConcurrencyState.
            base.Orginal.ConcurrencyState = ConcurrencyState.Original;
            base.Current.ConcurrencyState = ConcurrencyState.Current;
            base.Stored.ConcurrencyState = ConcurrencyState.Stored;

            // Rows appear in a fixed order: original, then current, then stored.
            base.DataSource = new List<ImageLink> { (ImageLink)base.Orginal, (ImageLink)base.Current, (ImageLink)base.Stored };

            // Set only after the data source is bound.
            ControlsAreFiled = true;
        }

        public string GridColumnObjectType { get; set; }

        public string GridColumnObjectInstance { get; set; }

        public string GridColumnDevice { get; set; }

        public string GridColumnDeviceChannel { get; set; }

        public void OnTestCommand()
        {
            // Does nothing when no events handler is assigned.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this view leaves it null and skips
            // this branch.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageLinkOptimisticConcurrencyView));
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
            // ImageLinkOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "ImageLinkOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
