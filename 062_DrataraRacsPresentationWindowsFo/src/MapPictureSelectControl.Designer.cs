namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class MapPictureSelectControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MapPictureSelectControl));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblSvgSupportLimitation = new DevExpress.XtraEditors.LabelControl();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.btnLoadImage = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemSvgComparibilityLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnLoadFromCadFile = new DevExpress.XtraEditors.SimpleButton();
            this.itemLoadFromCadImage = new DevExpress.XtraLayout.LayoutControlItem();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSvgComparibilityLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLoadFromCadImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnLoadFromCadFile);
            this.layoutControl1.Controls.Add(this.lblSvgSupportLimitation);
            this.layoutControl1.Controls.Add(this.btnLoadImage);
            this.layoutControl1.Controls.Add(this.pictureEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(828, 615);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblSvgSupportLimitation
            // 
            this.lblSvgSupportLimitation.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblSvgSupportLimitation.Appearance.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lblSvgSupportLimitation.Appearance.Options.UseBackColor = true;
            this.lblSvgSupportLimitation.Appearance.Options.UseForeColor = true;
            this.lblSvgSupportLimitation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSvgSupportLimitation.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblSvgSupportLimitation.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSvgSupportLimitation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblSvgSupportLimitation.ImageOptions.Image")));
            this.lblSvgSupportLimitation.IndentBetweenImageAndText = 15;
            this.lblSvgSupportLimitation.Location = new System.Drawing.Point(2, 2);
            this.lblSvgSupportLimitation.Name = "lblSvgSupportLimitation";
            this.lblSvgSupportLimitation.Size = new System.Drawing.Size(824, 20);
            this.lblSvgSupportLimitation.StyleController = this.layoutControl1;
            this.lblSvgSupportLimitation.TabIndex = 6;
            this.lblSvgSupportLimitation.Text = "labelControl1";
            this.lblSvgSupportLimitation.ToolTipController = this.toolTipController1;
            // 
            // btnLoadImage
            // 
            this.btnLoadImage.Location = new System.Drawing.Point(2, 26);
            this.btnLoadImage.Name = "btnLoadImage";
            this.btnLoadImage.Size = new System.Drawing.Size(154, 22);
            this.btnLoadImage.StyleController = this.layoutControl1;
            this.btnLoadImage.TabIndex = 5;
            this.btnLoadImage.Text = "Load Image";
            this.btnLoadImage.Click += new System.EventHandler(this.btnLoadImage_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.itemSvgComparibilityLabel,
            this.itemLoadFromCadImage});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(828, 615);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnLoadImage;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(158, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(315, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(513, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemSvgComparibilityLabel
            // 
            this.itemSvgComparibilityLabel.Control = this.lblSvgSupportLimitation;
            this.itemSvgComparibilityLabel.Location = new System.Drawing.Point(0, 0);
            this.itemSvgComparibilityLabel.Name = "itemSvgComparibilityLabel";
            this.itemSvgComparibilityLabel.Size = new System.Drawing.Size(828, 24);
            this.itemSvgComparibilityLabel.TextSize = new System.Drawing.Size(0, 0);
            this.itemSvgComparibilityLabel.TextVisible = false;
            this.itemSvgComparibilityLabel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // btnLoadFromCadFile
            // 
            this.btnLoadFromCadFile.Location = new System.Drawing.Point(160, 26);
            this.btnLoadFromCadFile.Name = "btnLoadFromCadFile";
            this.btnLoadFromCadFile.Size = new System.Drawing.Size(153, 22);
            this.btnLoadFromCadFile.StyleController = this.layoutControl1;
            this.btnLoadFromCadFile.TabIndex = 7;
            this.btnLoadFromCadFile.Text = "Load from CAD file";
            this.btnLoadFromCadFile.Click += new System.EventHandler(this.BtnLoadFromCadFile_Click);
            // 
            // itemLoadFromCadImage
            // 
            this.itemLoadFromCadImage.Control = this.btnLoadFromCadFile;
            this.itemLoadFromCadImage.Location = new System.Drawing.Point(158, 24);
            this.itemLoadFromCadImage.Name = "itemLoadFromCadImage";
            this.itemLoadFromCadImage.Size = new System.Drawing.Size(157, 26);
            this.itemLoadFromCadImage.TextSize = new System.Drawing.Size(0, 0);
            this.itemLoadFromCadImage.TextVisible = false;
            // 
            // pictureEdit
            // 
            this.pictureEdit.Location = new System.Drawing.Point(2, 52);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.pictureEdit.Properties.Appearance.Options.UseForeColor = true;
            this.pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit.Size = new System.Drawing.Size(824, 561);
            this.pictureEdit.StyleController = this.layoutControl1;
            this.pictureEdit.TabIndex = 4;
            this.pictureEdit.Tag = "MapBackground";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pictureEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(828, 565);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // MapPictureSelectControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "MapPictureSelectControl";
            this.Size = new System.Drawing.Size(828, 615);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSvgComparibilityLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLoadFromCadImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton btnLoadImage;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LabelControl lblSvgSupportLimitation;
        private DevExpress.XtraLayout.LayoutControlItem itemSvgComparibilityLabel;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.SimpleButton btnLoadFromCadFile;
        private DevExpress.XtraLayout.LayoutControlItem itemLoadFromCadImage;
    }
}
