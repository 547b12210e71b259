namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class VirtualControllerAddView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VirtualControllerAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbVirtualControllerSystem = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lueVirtualController = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemVirtualController = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemVirtualControllerSystem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVirtualControllerSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueVirtualController.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemVirtualController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemVirtualControllerSystem)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(183, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(273, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 89);
            this.layoutControlBase.Size = new System.Drawing.Size(361, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(181, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(181, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(271, 0);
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
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(361, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.cmbVirtualControllerSystem);
            this.layoutControl2.Controls.Add(this.lueVirtualController);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(470, 193, 838, 666);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(361, 97);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cmbVirtualControllerSystem
            // 
            this.controlIdExtender.SetControlId(this.cmbVirtualControllerSystem, null);
            this.cmbVirtualControllerSystem.Location = new System.Drawing.Point(152, 8);
            this.cmbVirtualControllerSystem.Name = "cmbVirtualControllerSystem";
            this.cmbVirtualControllerSystem.Properties.AllowFocused = false;
            this.cmbVirtualControllerSystem.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.cmbVirtualControllerSystem.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbVirtualControllerSystem.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cmbVirtualControllerSystem.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.cmbVirtualControllerSystem.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cmbVirtualControllerSystem.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbVirtualControllerSystem.Properties.AppearanceDropDown.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cmbVirtualControllerSystem.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.cmbVirtualControllerSystem.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cmbVirtualControllerSystem.Properties.AppearanceItemDisabled.Options.UseTextOptions = true;
            this.cmbVirtualControllerSystem.Properties.AppearanceItemDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cmbVirtualControllerSystem.Properties.AppearanceItemHighlight.Options.UseTextOptions = true;
            this.cmbVirtualControllerSystem.Properties.AppearanceItemHighlight.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cmbVirtualControllerSystem.Properties.AppearanceItemSelected.Options.UseTextOptions = true;
            this.cmbVirtualControllerSystem.Properties.AppearanceItemSelected.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cmbVirtualControllerSystem.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.cmbVirtualControllerSystem.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cmbVirtualControllerSystem.Properties.AutoHeight = false;
            this.cmbVirtualControllerSystem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVirtualControllerSystem.Properties.DropDownRows = 10;
            this.cmbVirtualControllerSystem.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbVirtualControllerSystem.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.False;
            this.cmbVirtualControllerSystem.Size = new System.Drawing.Size(201, 24);
            this.cmbVirtualControllerSystem.StyleController = this.layoutControl2;
            this.cmbVirtualControllerSystem.TabIndex = 14;
            this.cmbVirtualControllerSystem.SelectedIndexChanged += new System.EventHandler(this.CmbVirtualControllerSystemSelectedIndexChanged);
            // 
            // lueVirtualController
            // 
            this.controlIdExtender.SetControlId(this.lueVirtualController, null);
            this.lueVirtualController.Location = new System.Drawing.Point(152, 40);
            this.lueVirtualController.Name = "lueVirtualController";
            this.lueVirtualController.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueVirtualController.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Type", "Type", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueVirtualController.Properties.DisplayMember = "Name";
            this.lueVirtualController.Properties.DropDownRows = 5;
            this.lueVirtualController.Properties.NullText = "";
            this.lueVirtualController.Properties.ValueMember = "Type";
            this.lueVirtualController.Size = new System.Drawing.Size(201, 20);
            this.lueVirtualController.StyleController = this.layoutControl2;
            this.lueVirtualController.TabIndex = 26;
            this.lueVirtualController.Tag = "ControllerType";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemVirtualController,
            this.emptySpaceItem1,
            this.itemVirtualControllerSystem});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup1.Size = new System.Drawing.Size(361, 97);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemVirtualController
            // 
            this.itemVirtualController.Control = this.lueVirtualController;
            this.itemVirtualController.CustomizationFormText = "itemController";
            this.itemVirtualController.Enabled = false;
            this.itemVirtualController.Location = new System.Drawing.Point(0, 32);
            this.itemVirtualController.MaxSize = new System.Drawing.Size(0, 30);
            this.itemVirtualController.MinSize = new System.Drawing.Size(202, 30);
            this.itemVirtualController.Name = "itemVirtualController";
            this.itemVirtualController.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemVirtualController.Size = new System.Drawing.Size(353, 30);
            this.itemVirtualController.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemVirtualController.TextSize = new System.Drawing.Size(132, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 62);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(353, 27);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemVirtualControllerSystem
            // 
            this.itemVirtualControllerSystem.Control = this.cmbVirtualControllerSystem;
            this.itemVirtualControllerSystem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemVirtualControllerSystem.CustomizationFormText = "itemAlarmType";
            this.itemVirtualControllerSystem.Location = new System.Drawing.Point(0, 0);
            this.itemVirtualControllerSystem.MaxSize = new System.Drawing.Size(0, 32);
            this.itemVirtualControllerSystem.MinSize = new System.Drawing.Size(202, 32);
            this.itemVirtualControllerSystem.Name = "itemVirtualControllerSystem";
            this.itemVirtualControllerSystem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemVirtualControllerSystem.Size = new System.Drawing.Size(353, 32);
            this.itemVirtualControllerSystem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemVirtualControllerSystem.TextSize = new System.Drawing.Size(132, 13);
            // 
            // VirtualControllerAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "VirtualControllerAddView";
            this.ParentHeight = 117;
            this.ParentWidth = 361;
            this.Size = new System.Drawing.Size(361, 117);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbVirtualControllerSystem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueVirtualController.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemVirtualController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemVirtualControllerSystem)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem itemVirtualController;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbVirtualControllerSystem;
        private DevExpress.XtraLayout.LayoutControlItem itemVirtualControllerSystem;
        private DevExpress.XtraEditors.LookUpEdit lueVirtualController;
    }
}
