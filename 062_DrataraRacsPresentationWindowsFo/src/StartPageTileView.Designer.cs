#pragma warning disable

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class StartPageTileView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lbllVersion = new System.Windows.Forms.Label();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tileControl3 = new DevExpress.XtraEditors.TileControl();
            this.tileGroupHelp = new DevExpress.XtraEditors.TileGroup();
            this.btnConfigureFavouriteCommands = new DevExpress.XtraEditors.TileItem();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.pictureProductLogo = new DevExpress.XtraEditors.PictureEdit();
            this.tileControl2 = new DevExpress.XtraEditors.TileControl();
            this.tileGroupoFavourites = new DevExpress.XtraEditors.TileGroup();
            this.tileItem1 = new DevExpress.XtraEditors.TileItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProductLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Dock = System.Windows.Forms.DockStyle.None;
            this.lblError.Location = new System.Drawing.Point(1, 451);
            this.lblError.Size = new System.Drawing.Size(540, 20);
            // 
            // lblDescription
            // 
            this.controlIdExtender.SetControlId(this.lblDescription, null);
            this.lblDescription.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDescription.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDescription.Location = new System.Drawing.Point(12, 179);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(1112, 20);
            this.lblDescription.TabIndex = 3;
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDescription.UseMnemonic = false;
            // 
            // lbllVersion
            // 
            this.controlIdExtender.SetControlId(this.lbllVersion, null);
            this.lbllVersion.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbllVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbllVersion.Location = new System.Drawing.Point(12, 203);
            this.lbllVersion.Name = "lbllVersion";
            this.lbllVersion.Size = new System.Drawing.Size(1112, 20);
            this.lbllVersion.TabIndex = 4;
            this.lbllVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.tileControl3);
            this.layoutControl1.Controls.Add(this.tileControl1);
            this.layoutControl1.Controls.Add(this.pictureProductLogo);
            this.layoutControl1.Controls.Add(this.tileControl2);
            this.layoutControl1.Controls.Add(this.lbllVersion);
            this.layoutControl1.Controls.Add(this.lblDescription);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1136, 776);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // tileControl3
            // 
            this.tileControl3.AllowDrag = false;
            this.tileControl3.AllowItemHover = true;
            this.tileControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tileControl3.AppearanceGroupText.Font = new System.Drawing.Font("Segoe UI", 15.75F);
            this.tileControl3.AppearanceGroupText.Options.UseFont = true;
            this.tileControl3.AppearanceItem.Hovered.BackColor2 = System.Drawing.Color.White;
            this.tileControl3.AppearanceItem.Hovered.BorderColor = System.Drawing.Color.Black;
            this.tileControl3.AppearanceItem.Hovered.Options.UseBorderColor = true;
            this.tileControl3.ColumnCount = 1;
            this.controlIdExtender.SetControlId(this.tileControl3, null);
            this.tileControl3.Groups.Add(this.tileGroupHelp);
            this.tileControl3.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl3.IndentBetweenGroups = 0;
            this.tileControl3.ItemContentAnimation = DevExpress.XtraEditors.TileItemContentAnimationType.Both;
            this.tileControl3.Location = new System.Drawing.Point(983, 227);
            this.tileControl3.MaxId = 2;
            this.tileControl3.MaximumSize = new System.Drawing.Size(141, 513);
            this.tileControl3.MinimumSize = new System.Drawing.Size(141, 513);
            this.tileControl3.Name = "tileControl3";
            this.tileControl3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControl3.Padding = new System.Windows.Forms.Padding(18, 18, 18, 5);
            this.tileControl3.RowCount = 3;
            this.tileControl3.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileControl3.Size = new System.Drawing.Size(141, 513);
            this.tileControl3.TabIndex = 1;
            this.tileControl3.TabStop = false;
            this.tileControl3.Text = "tileControl3";
            this.tileControl3.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Bottom;
            // 
            // tileGroupHelp
            // 
            this.tileGroupHelp.Items.Add(this.btnConfigureFavouriteCommands);
            this.tileGroupHelp.Name = "tileGroupHelp";
            this.tileGroupHelp.Text = "Help & Config";
            //
            // btnConfigureFavouriteCommands
            //
            this.btnConfigureFavouriteCommands.BackgroundImage = Dratara.Racs.Presentation.WindowsForms.Properties.Resources.configuration_tile_120x120;
            tileItemElement1.Text = "Configure";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.btnConfigureFavouriteCommands.Elements.Add(tileItemElement1);
            this.btnConfigureFavouriteCommands.Id = 0;
            this.btnConfigureFavouriteCommands.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.btnConfigureFavouriteCommands.Name = "btnConfigureFavouriteCommands";
            this.btnConfigureFavouriteCommands.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.ButtonConfigureFavouriteCommandClick);
            // 
            // tileControl1
            // 
            this.controlIdExtender.SetControlId(this.tileControl1, null);
            this.tileControl1.Location = new System.Drawing.Point(12, 744);
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Size = new System.Drawing.Size(1112, 20);
            this.tileControl1.TabIndex = 8;
            this.tileControl1.Text = "tileControl1";
            // 
            // pictureProductLogo
            // 
            this.controlIdExtender.SetControlId(this.pictureProductLogo, null);
            this.pictureProductLogo.Location = new System.Drawing.Point(12, 12);
            this.pictureProductLogo.Name = "pictureProductLogo";
            this.pictureProductLogo.Properties.AllowFocused = false;
            this.pictureProductLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureProductLogo.Properties.Appearance.Options.UseBackColor = true;
            this.pictureProductLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureProductLogo.Properties.NullText = " ";
            this.pictureProductLogo.Properties.ShowMenu = false;
            this.pictureProductLogo.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            this.pictureProductLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureProductLogo.Size = new System.Drawing.Size(1112, 163);
            this.pictureProductLogo.StyleController = this.layoutControl1;
            this.pictureProductLogo.TabIndex = 7;
            // 
            // tileControl2
            // 
            this.tileControl2.AllowDragTilesBetweenGroups = false;
            this.tileControl2.AllowItemHover = true;
            this.tileControl2.AppearanceGroupText.Font = new System.Drawing.Font("Segoe UI", 15.75F);
            this.tileControl2.AppearanceGroupText.Options.UseFont = true;
            this.tileControl2.AppearanceItem.Hovered.BackColor2 = System.Drawing.Color.White;
            this.tileControl2.AppearanceItem.Hovered.BorderColor = System.Drawing.Color.Black;
            this.tileControl2.AppearanceItem.Hovered.Options.UseBorderColor = true;
            this.tileControl2.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Gray;
            this.tileControl2.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControl2.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 15.75F);
            this.tileControl2.AppearanceText.Options.UseFont = true;
            this.controlIdExtender.SetControlId(this.tileControl2, null);
            this.tileControl2.Groups.Add(this.tileGroupoFavourites);
            this.tileControl2.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl2.ItemContentAnimation = DevExpress.XtraEditors.TileItemContentAnimationType.Both;
            this.tileControl2.Location = new System.Drawing.Point(12, 227);
            this.tileControl2.MaxId = 20;
            this.tileControl2.Name = "tileControl2";
            this.tileControl2.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileControl2.ShowText = true;
            this.tileControl2.Size = new System.Drawing.Size(967, 513);
            this.tileControl2.TabIndex = 6;
            this.tileControl2.Text = "Favourites";
            this.tileControl2.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileControl2.EndItemDragging += new DevExpress.XtraEditors.TileItemDragEventHandler(this.TileControl2EndItemDragging);
            this.tileControl2.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileControl2ItemClick);
            this.tileControl2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TileControl2MouseMove);
            // 
            // tileGroupoFavourites
            // 
            this.tileGroupoFavourites.Items.Add(this.tileItem1);
            this.tileGroupoFavourites.Name = "tileGroupoFavourites";
            // 
            // tileItem1
            // 
            tileItemElement2.Text = "tileItem1";
            this.tileItem1.Elements.Add(tileItemElement2);
            this.tileItem1.Id = 19;
            this.tileItem1.ItemSize = DevExpress.XtraEditors.TileItemSize.Small;
            this.tileItem1.Name = "tileItem1";
            this.tileItem1.Visible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem6});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1136, 776);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lbllVersion;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 191);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1116, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblDescription;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 167);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1116, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.tileControl2;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 215);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(971, 517);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.pictureProductLogo;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1116, 167);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.tileControl1;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 732);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1116, 24);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.tileControl3;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(971, 215);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(145, 517);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // StartPageTileView
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.DoubleBuffered = true;
            this.Name = "StartPageTileView";
            this.Size = new System.Drawing.Size(1136, 776);
            this.Load += new System.EventHandler(this.StartPageViewLoad);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureProductLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lbllVersion;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TileControl tileControl2;
        private DevExpress.XtraEditors.TileGroup tileGroupoFavourites;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.PictureEdit pictureProductLogo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.TileItem tileItem1;
        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TileControl tileControl3;
        private DevExpress.XtraEditors.TileGroup tileGroupHelp;
        private DevExpress.XtraEditors.TileItem btnConfigureFavouriteCommands;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
