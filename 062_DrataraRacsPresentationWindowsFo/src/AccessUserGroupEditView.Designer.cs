namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessUserGroupEditView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserGroupEditView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.portControl = new AccessUserGroupPortIntegrationControl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.lueParent = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtGroupName = new DevExpress.XtraEditors.TextEdit();
            this.txtZsrkCourtCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemParent = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.portControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.portControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupZsrk = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemZsrkCourtCode = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZsrkCourtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.portControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.portControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupZsrk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemZsrkCourtCode)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(222, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(312, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 232);
            this.layoutControlBase.Size = new System.Drawing.Size(400, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(400, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(220, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(220, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(310, 0);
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
            this.lblError.Size = new System.Drawing.Size(400, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.portControl);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.lueParent);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.txtGroupName);
            this.layoutControl2.Controls.Add(this.txtZsrkCourtCode);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(400, 212);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // portControl
            // 
            this.controlIdExtender.SetControlId(this.portControl, null);
            this.portControl.Location = new System.Drawing.Point(5, 216);
            this.portControl.Name = "portControl";
            this.portControl.Size = new System.Drawing.Size(373, 56);
            this.portControl.TabIndex = 11;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, "ID");
            this.txtID.Location = new System.Drawing.Point(111, 28);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(265, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 10;
            // 
            // lueParent
            // 
            this.controlIdExtender.SetControlId(this.lueParent, null);
            this.lueParent.Location = new System.Drawing.Point(111, 84);
            this.lueParent.Name = "lueParent";
            toolTipTitleItem1.Text = "Set as root";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.lueParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, superToolTip1, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lueParent.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 25, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueParent.Properties.DisplayMember = "DisplayName";
            this.lueParent.Properties.NullText = "Is Root";
            this.lueParent.Properties.ValueMember = "ID";
            this.lueParent.Size = new System.Drawing.Size(265, 20);
            this.lueParent.StyleController = this.layoutControl2;
            this.lueParent.TabIndex = 8;
            this.lueParent.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueParentPropertiesButtonClick);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(111, 112);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(265, 16);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 5;
            this.txtDescription.Tag = "Description";
            // 
            // txtGroupName
            // 
            this.controlIdExtender.SetControlId(this.txtGroupName, "Name");
            this.txtGroupName.Location = new System.Drawing.Point(111, 56);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(265, 20);
            this.txtGroupName.StyleController = this.layoutControl2;
            this.txtGroupName.TabIndex = 4;
            this.txtGroupName.Tag = "Name";
            // 
            // txtZsrkCourtCode
            // 
            this.controlIdExtender.SetControlId(this.txtZsrkCourtCode, null);
            this.txtZsrkCourtCode.Location = new System.Drawing.Point(111, 163);
            this.txtZsrkCourtCode.Name = "txtZsrkCourtCode";
            this.txtZsrkCourtCode.Size = new System.Drawing.Size(265, 20);
            this.txtZsrkCourtCode.StyleController = this.layoutControl2;
            this.txtZsrkCourtCode.TabIndex = 4;
            this.txtZsrkCourtCode.Tag = "Name";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.portControlGroup,
            this.groupZsrk});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(383, 277);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemID,
            this.itemName,
            this.itemParent,
            this.itemDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(383, 135);
            this.groupGeneral.Text = "General";
            // 
            // itemID
            // 
            this.itemID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemID.AppearanceItemCaption.Options.UseFont = true;
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(377, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(92, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtGroupName;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(377, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(92, 13);
            // 
            // itemParent
            // 
            this.itemParent.Control = this.lueParent;
            this.itemParent.CustomizationFormText = "Parent:";
            this.itemParent.Location = new System.Drawing.Point(0, 56);
            this.itemParent.Name = "itemParent";
            this.itemParent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemParent.Size = new System.Drawing.Size(377, 28);
            this.itemParent.Text = "Parent:";
            this.itemParent.TextSize = new System.Drawing.Size(92, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 84);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(377, 24);
            this.itemDescription.TextSize = new System.Drawing.Size(92, 13);
            // 
            // portControlGroup
            // 
            this.portControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.portControlItem});
            this.portControlGroup.Location = new System.Drawing.Point(0, 190);
            this.portControlGroup.Name = "portControlGroup";
            this.portControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.portControlGroup.Size = new System.Drawing.Size(383, 87);
            this.portControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // portControlItem
            // 
            this.portControlItem.Control = this.portControl;
            this.portControlItem.Location = new System.Drawing.Point(0, 0);
            this.portControlItem.Name = "portControlItem";
            this.portControlItem.Size = new System.Drawing.Size(377, 60);
            this.portControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.portControlItem.TextVisible = false;
            // 
            // groupZsrk
            // 
            this.groupZsrk.CustomizationFormText = "ZSRK";
            this.groupZsrk.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemZsrkCourtCode});
            this.groupZsrk.Location = new System.Drawing.Point(0, 135);
            this.groupZsrk.Name = "groupZsrk";
            this.groupZsrk.OptionsItemText.TextToControlDistance = 3;
            this.groupZsrk.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupZsrk.Size = new System.Drawing.Size(383, 55);
            this.groupZsrk.Text = "ZSRK";
            this.groupZsrk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemZsrkCourtCode
            // 
            this.itemZsrkCourtCode.AppearanceItemCaption.Options.UseFont = true;
            this.itemZsrkCourtCode.Control = this.txtZsrkCourtCode;
            this.itemZsrkCourtCode.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemZsrkCourtCode.CustomizationFormText = "itemZsrkCourtCode";
            this.itemZsrkCourtCode.Location = new System.Drawing.Point(0, 0);
            this.itemZsrkCourtCode.Name = "itemZsrkCourtCode";
            this.itemZsrkCourtCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemZsrkCourtCode.Size = new System.Drawing.Size(377, 28);
            this.itemZsrkCourtCode.TextSize = new System.Drawing.Size(92, 13);
            // 
            // AccessUserGroupEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AccessUserGroupEditView";
            this.ParentHeight = 260;
            this.ParentWidth = 400;
            this.Size = new System.Drawing.Size(400, 260);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZsrkCourtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.portControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.portControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupZsrk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemZsrkCourtCode)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtGroupName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraEditors.LookUpEdit lueParent;
        private DevExpress.XtraLayout.LayoutControlItem itemParent;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private AccessUserGroupPortIntegrationControl portControl;
        private DevExpress.XtraLayout.LayoutControlGroup portControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem portControlItem;
        private DevExpress.XtraEditors.TextEdit txtZsrkCourtCode;
        private DevExpress.XtraLayout.LayoutControlGroup groupZsrk;
        private DevExpress.XtraLayout.LayoutControlItem itemZsrkCourtCode;
    }
}
