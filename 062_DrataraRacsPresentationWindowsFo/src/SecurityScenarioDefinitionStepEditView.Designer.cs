namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class SecurityScenarioDefinitionStepEditView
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SecurityScenarioDefinitionStepEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.chkActive = new DevExpress.XtraEditors.CheckEdit();
            this.panelParametersEdit = new DevExpress.XtraEditors.PanelControl();
            this.cmbActionType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.chkConfirmationRequired = new DevExpress.XtraEditors.CheckEdit();
            this.txtMessage = new DevExpress.XtraEditors.MemoEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.cmbIndex = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemChkActive = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemChkConfirmationRequired = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIndex = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemActionType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemActionDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelParametersEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbActionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirmationRequired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemChkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemChkConfirmationRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActionDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(322, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(412, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 302);
            this.layoutControlBase.Size = new System.Drawing.Size(500, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(500, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(320, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(320, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(410, 0);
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
            this.lblError.Size = new System.Drawing.Size(500, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.chkActive);
            this.layoutControl2.Controls.Add(this.panelParametersEdit);
            this.layoutControl2.Controls.Add(this.cmbActionType);
            this.layoutControl2.Controls.Add(this.chkConfirmationRequired);
            this.layoutControl2.Controls.Add(this.txtMessage);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.cmbIndex);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(500, 282);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // chkActive
            // 
            this.controlIdExtender.SetControlId(this.chkActive, null);
            this.chkActive.Location = new System.Drawing.Point(161, 28);
            this.chkActive.Name = "chkActive";
            this.chkActive.Properties.Caption = "";
            this.chkActive.Size = new System.Drawing.Size(315, 20);
            this.chkActive.StyleController = this.layoutControl2;
            this.chkActive.TabIndex = 15;
            // 
            // panelParametersEdit
            // 
            this.panelParametersEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.controlIdExtender.SetControlId(this.panelParametersEdit, null);
            this.panelParametersEdit.Location = new System.Drawing.Point(6, 325);
            this.panelParametersEdit.Name = "panelParametersEdit";
            this.panelParametersEdit.Size = new System.Drawing.Size(471, 1);
            this.panelParametersEdit.TabIndex = 10;
            // 
            // cmbActionType
            // 
            this.controlIdExtender.SetControlId(this.cmbActionType, null);
            this.cmbActionType.Location = new System.Drawing.Point(161, 162);
            this.cmbActionType.Name = "cmbActionType";
            this.cmbActionType.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.cmbActionType.Properties.AutoHeight = false;
            this.cmbActionType.Properties.DropDownRows = 8;
            this.cmbActionType.Properties.ReadOnly = true;
            this.cmbActionType.Size = new System.Drawing.Size(315, 22);
            this.cmbActionType.StyleController = this.layoutControl2;
            this.cmbActionType.TabIndex = 8;
            this.cmbActionType.Tag = "Name";
            // 
            // chkConfirmationRequired
            // 
            this.controlIdExtender.SetControlId(this.chkConfirmationRequired, null);
            this.chkConfirmationRequired.EditValue = true;
            this.chkConfirmationRequired.Location = new System.Drawing.Point(161, 106);
            this.chkConfirmationRequired.Name = "chkConfirmationRequired";
            this.chkConfirmationRequired.Properties.Caption = "";
            this.chkConfirmationRequired.Size = new System.Drawing.Size(315, 20);
            this.chkConfirmationRequired.StyleController = this.layoutControl2;
            this.chkConfirmationRequired.TabIndex = 15;
            // 
            // txtMessage
            // 
            this.controlIdExtender.SetControlId(this.txtMessage, "Message");
            this.txtMessage.Location = new System.Drawing.Point(161, 56);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(315, 42);
            this.txtMessage.StyleController = this.layoutControl2;
            this.txtMessage.TabIndex = 9;
            this.txtMessage.Tag = "Message";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(161, 192);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(315, 105);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 9;
            this.txtDescription.Tag = "Description";
            // 
            // cmbIndex
            // 
            this.controlIdExtender.SetControlId(this.cmbIndex, null);
            this.cmbIndex.Location = new System.Drawing.Point(161, 134);
            this.cmbIndex.Name = "cmbIndex";
            this.cmbIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbIndex.Properties.PopupSizeable = true;
            this.cmbIndex.Size = new System.Drawing.Size(315, 20);
            this.cmbIndex.StyleController = this.layoutControl2;
            this.cmbIndex.TabIndex = 16;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(483, 332);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupAction";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemChkActive,
            this.itemMessage,
            this.itemChkConfirmationRequired,
            this.itemIndex,
            this.itemActionType,
            this.itemActionDescription,
            this.groupParameters});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(483, 332);
            // 
            // itemChkActive
            // 
            this.itemChkActive.Control = this.chkActive;
            this.itemChkActive.CustomizationFormText = "itemChkActive";
            this.itemChkActive.Location = new System.Drawing.Point(0, 0);
            this.itemChkActive.MaxSize = new System.Drawing.Size(0, 28);
            this.itemChkActive.MinSize = new System.Drawing.Size(182, 28);
            this.itemChkActive.Name = "itemChkActive";
            this.itemChkActive.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemChkActive.Size = new System.Drawing.Size(477, 28);
            this.itemChkActive.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemChkActive.TextSize = new System.Drawing.Size(142, 13);
            // 
            // itemMessage
            // 
            this.itemMessage.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemMessage.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemMessage.Control = this.txtMessage;
            this.itemMessage.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemMessage.CustomizationFormText = "itemMessage";
            this.itemMessage.Location = new System.Drawing.Point(0, 28);
            this.itemMessage.MaxSize = new System.Drawing.Size(0, 50);
            this.itemMessage.MinSize = new System.Drawing.Size(172, 50);
            this.itemMessage.Name = "itemMessage";
            this.itemMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMessage.Size = new System.Drawing.Size(477, 50);
            this.itemMessage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemMessage.TextSize = new System.Drawing.Size(142, 13);
            // 
            // itemChkConfirmationRequired
            // 
            this.itemChkConfirmationRequired.Control = this.chkConfirmationRequired;
            this.itemChkConfirmationRequired.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemChkConfirmationRequired.CustomizationFormText = "itemChkConfirmationRequired";
            this.itemChkConfirmationRequired.Location = new System.Drawing.Point(0, 78);
            this.itemChkConfirmationRequired.Name = "itemChkConfirmationRequired";
            this.itemChkConfirmationRequired.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemChkConfirmationRequired.Size = new System.Drawing.Size(477, 28);
            this.itemChkConfirmationRequired.TextSize = new System.Drawing.Size(142, 13);
            // 
            // itemIndex
            // 
            this.itemIndex.Control = this.cmbIndex;
            this.itemIndex.Location = new System.Drawing.Point(0, 106);
            this.itemIndex.Name = "itemIndex";
            this.itemIndex.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIndex.Size = new System.Drawing.Size(477, 28);
            this.itemIndex.TextSize = new System.Drawing.Size(142, 13);
            // 
            // itemActionType
            // 
            this.itemActionType.Control = this.cmbActionType;
            this.itemActionType.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemActionType.CustomizationFormText = "itemActionType";
            this.itemActionType.Location = new System.Drawing.Point(0, 134);
            this.itemActionType.MaxSize = new System.Drawing.Size(0, 30);
            this.itemActionType.MinSize = new System.Drawing.Size(212, 30);
            this.itemActionType.Name = "itemActionType";
            this.itemActionType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemActionType.Size = new System.Drawing.Size(477, 30);
            this.itemActionType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemActionType.TextSize = new System.Drawing.Size(142, 13);
            // 
            // itemActionDescription
            // 
            this.itemActionDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemActionDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemActionDescription.Control = this.txtDescription;
            this.itemActionDescription.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemActionDescription.CustomizationFormText = "itemDescription";
            this.itemActionDescription.Location = new System.Drawing.Point(0, 164);
            this.itemActionDescription.MaxSize = new System.Drawing.Size(0, 113);
            this.itemActionDescription.MinSize = new System.Drawing.Size(172, 113);
            this.itemActionDescription.Name = "itemActionDescription";
            this.itemActionDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemActionDescription.Size = new System.Drawing.Size(477, 113);
            this.itemActionDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemActionDescription.TextSize = new System.Drawing.Size(142, 13);
            // 
            // groupParameters
            // 
            this.groupParameters.CustomizationFormText = "groupParameters";
            this.groupParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.groupParameters.Location = new System.Drawing.Point(0, 277);
            this.groupParameters.Name = "groupParameters";
            this.groupParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupParameters.Size = new System.Drawing.Size(477, 28);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelParametersEdit;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(471, 1);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // SecurityScenarioDefinitionStepEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "SecurityScenarioDefinitionStepEditView";
            this.ParentHeight = 330;
            this.ParentWidth = 500;
            this.Size = new System.Drawing.Size(500, 330);
            this.Load += new System.EventHandler(this.SecurityScenarioDefinitionStepEditViewLoad);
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
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelParametersEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbActionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirmationRequired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemChkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemChkConfirmationRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActionDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup groupParameters;
        private DevExpress.XtraEditors.PanelControl panelParametersEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CheckEdit chkActive;
        private DevExpress.XtraLayout.LayoutControlItem itemChkActive;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbActionType;
        private DevExpress.XtraLayout.LayoutControlItem itemActionType;
        private DevExpress.XtraEditors.CheckEdit chkConfirmationRequired;
        private DevExpress.XtraLayout.LayoutControlItem itemChkConfirmationRequired;
        private DevExpress.XtraEditors.MemoEdit txtMessage;
        private DevExpress.XtraLayout.LayoutControlItem itemMessage;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemActionDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemIndex;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbIndex;
    }
}
