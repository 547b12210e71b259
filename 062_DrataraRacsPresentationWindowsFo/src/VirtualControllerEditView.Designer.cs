namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class VirtualControllerEditView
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
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Method required for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VirtualControllerEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtIpAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.luePort = new DevExpress.XtraEditors.LookUpEdit();
            this.txtControllerType = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemId = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupVirtualControllerServiceSettigns = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemController = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbSecurityMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.itemSecurityMode = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtIpAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControllerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupVirtualControllerServiceSettigns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSecurityMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSecurityMode)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = global::DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(223, 3);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(313, 3);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 352);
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
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.txtIpAddress);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.luePort);
            this.layoutControl2.Controls.Add(this.txtControllerType);
            this.layoutControl2.Controls.Add(this.cmbSecurityMode);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(400, 332);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(109, 35);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(283, 28);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 27;
            // 
            // txtIpAddress
            // 
            this.controlIdExtender.SetControlId(this.txtIpAddress, null);
            this.txtIpAddress.Location = new System.Drawing.Point(109, 188);
            this.txtIpAddress.Name = "txtIpAddress";
            this.txtIpAddress.Properties.Mask.BeepOnError = true;
            this.txtIpAddress.Properties.Mask.EditMask = "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0" +
    "-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)";
            this.txtIpAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtIpAddress.Size = new System.Drawing.Size(283, 28);
            this.txtIpAddress.StyleController = this.layoutControl2;
            this.txtIpAddress.TabIndex = 19;
            this.txtIpAddress.Tag = "Address";
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(109, 71);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(283, 28);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 16;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(109, 107);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(283, 38);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Tag = "Description";
            // 
            // luePort
            // 
            this.controlIdExtender.SetControlId(this.luePort, null);
            this.luePort.Location = new System.Drawing.Point(109, 224);
            this.luePort.Name = "luePort";
            this.luePort.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description")});
            this.luePort.Properties.DisplayMember = "Description";
            this.luePort.Properties.NullText = "";
            this.luePort.Properties.PopupSizeable = false;
            this.luePort.Properties.ShowHeader = false;
            this.luePort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.luePort.Properties.ValueMember = "Value";
            this.luePort.Size = new System.Drawing.Size(283, 28);
            this.luePort.StyleController = this.layoutControl2;
            this.luePort.TabIndex = 23;
            this.luePort.Tag = "Port";
            // 
            // txtControllerType
            // 
            this.controlIdExtender.SetControlId(this.txtControllerType, null);
            this.txtControllerType.Location = new System.Drawing.Point(109, 296);
            this.txtControllerType.Name = "txtControllerType";
            this.txtControllerType.Size = new System.Drawing.Size(283, 28);
            this.txtControllerType.StyleController = this.layoutControl2;
            this.txtControllerType.TabIndex = 26;
            this.txtControllerType.Tag = "ControllerType";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupVirtualControllerServiceSettigns});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 332);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemDescription,
            this.itemId});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(400, 153);
            this.groupGeneral.Text = "General";
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "itemName";
            this.itemName.Location = new System.Drawing.Point(0, 36);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(392, 36);
            this.itemName.TextSize = new System.Drawing.Size(85, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 72);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(392, 46);
            this.itemDescription.TextSize = new System.Drawing.Size(85, 13);
            // 
            // itemId
            // 
            this.itemId.Control = this.txtID;
            this.itemId.CustomizationFormText = "ID:";
            this.itemId.Location = new System.Drawing.Point(0, 0);
            this.itemId.Name = "itemId";
            this.itemId.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemId.Size = new System.Drawing.Size(392, 36);
            this.itemId.Text = "ID:";
            this.itemId.TextSize = new System.Drawing.Size(85, 13);
            // 
            // groupVirtualControllerServiceSettigns
            // 
            this.groupVirtualControllerServiceSettigns.CustomizationFormText = "groupVirtualControllerServiceSettigns";
            this.groupVirtualControllerServiceSettigns.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAddress,
            this.itemPort,
            this.itemController,
            this.itemSecurityMode});
            this.groupVirtualControllerServiceSettigns.Location = new System.Drawing.Point(0, 153);
            this.groupVirtualControllerServiceSettigns.Name = "groupVirtualControllerServiceSettigns";
            this.groupVirtualControllerServiceSettigns.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupVirtualControllerServiceSettigns.Size = new System.Drawing.Size(400, 179);
            // 
            // itemAddress
            // 
            this.itemAddress.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemAddress.AppearanceItemCaption.Options.UseFont = true;
            this.itemAddress.Control = this.txtIpAddress;
            this.itemAddress.CustomizationFormText = "itemAddress";
            this.itemAddress.Location = new System.Drawing.Point(0, 0);
            this.itemAddress.Name = "itemAddress";
            this.itemAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAddress.Size = new System.Drawing.Size(392, 36);
            this.itemAddress.TextSize = new System.Drawing.Size(85, 13);
            // 
            // itemPort
            // 
            this.itemPort.Control = this.luePort;
            this.itemPort.CustomizationFormText = "itemPort";
            this.itemPort.Location = new System.Drawing.Point(0, 36);
            this.itemPort.Name = "itemPort";
            this.itemPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPort.Size = new System.Drawing.Size(392, 36);
            this.itemPort.TextSize = new System.Drawing.Size(85, 13);
            // 
            // itemController
            // 
            this.itemController.Control = this.txtControllerType;
            this.itemController.CustomizationFormText = "itemController";
            this.itemController.Location = new System.Drawing.Point(0, 108);
            this.itemController.Name = "itemController";
            this.itemController.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemController.Size = new System.Drawing.Size(392, 36);
            this.itemController.TextSize = new System.Drawing.Size(85, 13);
            // 
            // cmbSecurityMode
            // 
            this.controlIdExtender.SetControlId(this.cmbSecurityMode, null);
            this.cmbSecurityMode.Location = new System.Drawing.Point(109, 260);
            this.cmbSecurityMode.Name = "cmbSecurityMode";
            this.cmbSecurityMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSecurityMode.Size = new System.Drawing.Size(283, 28);
            this.cmbSecurityMode.StyleController = this.layoutControl2;
            this.cmbSecurityMode.TabIndex = 28;
            // 
            // itemSecurityMode
            // 
            this.itemSecurityMode.Control = this.cmbSecurityMode;
            this.itemSecurityMode.Location = new System.Drawing.Point(0, 72);
            this.itemSecurityMode.Name = "itemSecurityMode";
            this.itemSecurityMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSecurityMode.Size = new System.Drawing.Size(392, 36);
            this.itemSecurityMode.TextSize = new System.Drawing.Size(85, 13);
            // 
            // VirtualControllerEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "VirtualControllerEditView";
            this.ParentHeight = 380;
            this.ParentWidth = 400;
            this.Size = new System.Drawing.Size(400, 380);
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
            ((System.ComponentModel.ISupportInitialize)(this.txtIpAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControllerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupVirtualControllerServiceSettigns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSecurityMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSecurityMode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraEditors.TextEdit txtIpAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemAddress;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem itemPort;
        private DevExpress.XtraEditors.LookUpEdit luePort;
        private DevExpress.XtraLayout.LayoutControlItem itemController;
        private DevExpress.XtraLayout.LayoutControlGroup groupVirtualControllerServiceSettigns;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemId;
        private DevExpress.XtraEditors.TextEdit txtControllerType;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSecurityMode;
        private DevExpress.XtraLayout.LayoutControlItem itemSecurityMode;
    }
}
