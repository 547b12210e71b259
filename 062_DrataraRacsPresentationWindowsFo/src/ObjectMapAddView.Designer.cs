namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class ObjectMapAddView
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectMapAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbBackgroundRenderMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbMapItemAnimationEffect = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.cmbBackgroundType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMapBackgroundType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemCmbMapItemAnimationEffect = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemBackgroundRenderMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.renderModeSpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupSource = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBackgroundRenderMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMapItemAnimationEffect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBackgroundType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMapBackgroundType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCmbMapItemAnimationEffect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBackgroundRenderMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.renderModeSpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(516, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(606, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 686);
            this.layoutControlBase.Size = new System.Drawing.Size(694, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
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
            this.lblError.Size = new System.Drawing.Size(694, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.cmbBackgroundRenderMode);
            this.layoutControl2.Controls.Add(this.cmbMapItemAnimationEffect);
            this.layoutControl2.Controls.Add(this.panelControl);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.cmbBackgroundType);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(694, 666);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cmbBackgroundRenderMode
            // 
            this.controlIdExtender.SetControlId(this.cmbBackgroundRenderMode, null);
            this.cmbBackgroundRenderMode.Location = new System.Drawing.Point(150, 84);
            this.cmbBackgroundRenderMode.Name = "cmbBackgroundRenderMode";
            this.cmbBackgroundRenderMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBackgroundRenderMode.Size = new System.Drawing.Size(165, 20);
            this.cmbBackgroundRenderMode.StyleController = this.layoutControl2;
            this.cmbBackgroundRenderMode.TabIndex = 13;
            // 
            // cmbMapItemAnimationEffect
            // 
            this.controlIdExtender.SetControlId(this.cmbMapItemAnimationEffect, null);
            this.cmbMapItemAnimationEffect.Location = new System.Drawing.Point(150, 182);
            this.cmbMapItemAnimationEffect.Name = "cmbMapItemAnimationEffect";
            this.cmbMapItemAnimationEffect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMapItemAnimationEffect.Size = new System.Drawing.Size(165, 20);
            this.cmbMapItemAnimationEffect.StyleController = this.layoutControl2;
            this.cmbMapItemAnimationEffect.TabIndex = 12;
            // 
            // panelControl
            // 
            this.controlIdExtender.SetControlId(this.panelControl, null);
            this.panelControl.Location = new System.Drawing.Point(5, 235);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(684, 426);
            this.panelControl.TabIndex = 6;
            this.panelControl.Tag = "";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(150, 112);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(537, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 5;
            this.txtDescription.Tag = "Description";
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new System.Drawing.Point(150, 28);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(537, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 4;
            this.txtName.Tag = "Name";
            // 
            // cmbBackgroundType
            // 
            this.controlIdExtender.SetControlId(this.cmbBackgroundType, null);
            this.cmbBackgroundType.Location = new System.Drawing.Point(150, 56);
            this.cmbBackgroundType.Name = "cmbBackgroundType";
            this.cmbBackgroundType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBackgroundType.Size = new System.Drawing.Size(165, 20);
            this.cmbBackgroundType.StyleController = this.layoutControl2;
            this.cmbBackgroundType.TabIndex = 11;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupSource});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(694, 666);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDescription,
            this.itemName,
            this.itemMapBackgroundType,
            this.emptySpaceItem1,
            this.itemCmbMapItemAnimationEffect,
            this.emptySpaceItem2,
            this.itemBackgroundRenderMode,
            this.renderModeSpaceItem});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(694, 209);
            this.groupGeneral.Text = "General";
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 84);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(79, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(688, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(131, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "Object name:";
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(688, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(131, 13);
            // 
            // itemMapBackgroundType
            // 
            this.itemMapBackgroundType.Control = this.cmbBackgroundType;
            this.itemMapBackgroundType.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemMapBackgroundType.CustomizationFormText = "Background Type";
            this.itemMapBackgroundType.Location = new System.Drawing.Point(0, 28);
            this.itemMapBackgroundType.Name = "itemMapBackgroundType";
            this.itemMapBackgroundType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMapBackgroundType.Size = new System.Drawing.Size(316, 28);
            this.itemMapBackgroundType.Text = "Background Type";
            this.itemMapBackgroundType.TextSize = new System.Drawing.Size(131, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(316, 28);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(372, 28);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemCmbMapItemAnimationEffect
            // 
            this.itemCmbMapItemAnimationEffect.Control = this.cmbMapItemAnimationEffect;
            this.itemCmbMapItemAnimationEffect.Location = new System.Drawing.Point(0, 154);
            this.itemCmbMapItemAnimationEffect.Name = "itemCmbMapItemAnimationEffect";
            this.itemCmbMapItemAnimationEffect.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCmbMapItemAnimationEffect.Size = new System.Drawing.Size(316, 28);
            this.itemCmbMapItemAnimationEffect.Text = "Map Item Animation Effect:";
            this.itemCmbMapItemAnimationEffect.TextSize = new System.Drawing.Size(131, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(316, 154);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(372, 28);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemBackgroundRenderMode
            // 
            this.itemBackgroundRenderMode.Control = this.cmbBackgroundRenderMode;
            this.itemBackgroundRenderMode.Location = new System.Drawing.Point(0, 56);
            this.itemBackgroundRenderMode.Name = "itemBackgroundRenderMode";
            this.itemBackgroundRenderMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBackgroundRenderMode.Size = new System.Drawing.Size(316, 28);
            this.itemBackgroundRenderMode.Text = "Background Render Mode";
            this.itemBackgroundRenderMode.TextSize = new System.Drawing.Size(131, 13);
            // 
            // renderModeSpaceItem
            // 
            this.renderModeSpaceItem.AllowHotTrack = false;
            this.renderModeSpaceItem.Location = new System.Drawing.Point(316, 56);
            this.renderModeSpaceItem.Name = "renderModeSpaceItem";
            this.renderModeSpaceItem.Size = new System.Drawing.Size(372, 28);
            this.renderModeSpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupSource
            // 
            this.groupSource.CustomizationFormText = "Map Source";
            this.groupSource.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.groupSource.Location = new System.Drawing.Point(0, 209);
            this.groupSource.Name = "groupSource";
            this.groupSource.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupSource.Size = new System.Drawing.Size(694, 457);
            this.groupSource.Text = "Map Source";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(688, 430);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(50, 20);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(514, 28);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(514, 28);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ObjectMapAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "ObjectMapAddView";
            this.ParentHeight = 714;
            this.ParentWidth = 694;
            this.Size = new System.Drawing.Size(694, 714);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbBackgroundRenderMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMapItemAnimationEffect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBackgroundType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMapBackgroundType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCmbMapItemAnimationEffect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBackgroundRenderMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.renderModeSpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup groupSource;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbBackgroundType;
        private DevExpress.XtraLayout.LayoutControlItem itemMapBackgroundType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMapItemAnimationEffect;
        private DevExpress.XtraLayout.LayoutControlItem itemCmbMapItemAnimationEffect;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbBackgroundRenderMode;
        private DevExpress.XtraLayout.LayoutControlItem itemBackgroundRenderMode;
        private DevExpress.XtraLayout.EmptySpaceItem renderModeSpaceItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
