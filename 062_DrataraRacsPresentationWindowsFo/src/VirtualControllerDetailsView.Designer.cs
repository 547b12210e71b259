namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class VirtualControllerDetailsView
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VirtualControllerDetailsView));
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtIPAddress = new DevExpress.XtraEditors.TextEdit();
            this.itemAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.luePort = new DevExpress.XtraEditors.LookUpEdit();
            this.groupVirtualControllerServiceSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cmbSecurityMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.itemSecurityMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemControllerType = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtControllerType = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControllerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControllerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupVirtualControllerServiceSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSecurityMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSecurityMode)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.txtIPAddress);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.luePort);
            this.layoutControl1.Controls.Add(this.txtControllerType);
            this.layoutControl1.Controls.Add(this.cmbSecurityMode);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(662, 390);
            this.layoutControl1.Controls.SetChildIndex(this.cmbSecurityMode, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtControllerType, 0);
            this.layoutControl1.Controls.SetChildIndex(this.luePort, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtIPAddress, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem4,
            this.groupGeneral,
            this.groupVirtualControllerServiceSettings});
            this.layoutControlGroup1.Size = new System.Drawing.Size(662, 390);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 370);
            this.emptySpaceItem1.Size = new System.Drawing.Size(662, 20);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(656, 36);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(662, 42);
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
            this.lblError.Size = new System.Drawing.Size(662, 20);
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new System.Drawing.Point(115, 105);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(285, 28);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 4;
            this.txtName.Tag = "Name";
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "itemName";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.MaxSize = new System.Drawing.Size(400, 26);
            this.itemName.MinSize = new System.Drawing.Size(400, 26);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(400, 26);
            this.itemName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemName.TextSize = new System.Drawing.Size(91, 13);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(115, 131);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(285, 52);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 5;
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDescription.AppearanceItemCaption.Options.UseFont = true;
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 54);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 150);
            this.itemDescription.MinSize = new System.Drawing.Size(1, 60);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(400, 60);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.TextSize = new System.Drawing.Size(91, 13);
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(115, 77);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(285, 28);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 6;
            // 
            // itemID
            // 
            this.itemID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemID.AppearanceItemCaption.Options.UseFont = true;
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.MaxSize = new System.Drawing.Size(400, 28);
            this.itemID.MinSize = new System.Drawing.Size(400, 28);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(400, 28);
            this.itemID.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(91, 13);
            // 
            // txtIPAddress
            // 
            this.controlIdExtender.SetControlId(this.txtIPAddress, null);
            this.txtIPAddress.Location = new System.Drawing.Point(115, 226);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Size = new System.Drawing.Size(285, 28);
            this.txtIPAddress.StyleController = this.layoutControl1;
            this.txtIPAddress.TabIndex = 9;
            // 
            // itemAddress
            // 
            this.itemAddress.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemAddress.AppearanceItemCaption.Options.UseFont = true;
            this.itemAddress.Control = this.txtIPAddress;
            this.itemAddress.CustomizationFormText = "itemAddress";
            this.itemAddress.Location = new System.Drawing.Point(0, 0);
            this.itemAddress.Name = "itemAddress";
            this.itemAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAddress.Size = new System.Drawing.Size(400, 36);
            this.itemAddress.TextSize = new System.Drawing.Size(91, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(408, 42);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(254, 328);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemID,
            this.itemName,
            this.itemDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 42);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(408, 149);
            this.groupGeneral.Text = "General";
            // 
            // itemPort
            // 
            this.itemPort.Control = this.luePort;
            this.itemPort.CustomizationFormText = "itemPort";
            this.itemPort.Location = new System.Drawing.Point(0, 36);
            this.itemPort.Name = "itemPort";
            this.itemPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPort.Size = new System.Drawing.Size(400, 36);
            this.itemPort.TextSize = new System.Drawing.Size(91, 13);
            // 
            // luePort
            // 
            this.controlIdExtender.SetControlId(this.luePort, null);
            this.luePort.Location = new System.Drawing.Point(115, 262);
            this.luePort.Name = "luePort";
            this.luePort.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description")});
            this.luePort.Properties.DisplayMember = "Description";
            this.luePort.Properties.NullText = "";
            this.luePort.Properties.PopupSizeable = false;
            this.luePort.Properties.ShowHeader = false;
            this.luePort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.luePort.Properties.ValueMember = "Value";
            this.luePort.Size = new System.Drawing.Size(285, 28);
            this.luePort.StyleController = this.layoutControl1;
            this.luePort.TabIndex = 14;
            // 
            // groupVirtualControllerServiceSettings
            // 
            this.groupVirtualControllerServiceSettings.CustomizationFormText = "groupVirtualControllerServiceSettings";
            this.groupVirtualControllerServiceSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAddress,
            this.itemPort,
            this.itemControllerType,
            this.itemSecurityMode});
            this.groupVirtualControllerServiceSettings.Location = new System.Drawing.Point(0, 191);
            this.groupVirtualControllerServiceSettings.Name = "groupVirtualControllerServiceSettings";
            this.groupVirtualControllerServiceSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupVirtualControllerServiceSettings.Size = new System.Drawing.Size(408, 179);
            // 
            // cmbSecurityMode
            // 
            this.controlIdExtender.SetControlId(this.cmbSecurityMode, null);
            this.cmbSecurityMode.Location = new System.Drawing.Point(115, 298);
            this.cmbSecurityMode.Name = "cmbSecurityMode";
            this.cmbSecurityMode.Size = new System.Drawing.Size(285, 28);
            this.cmbSecurityMode.StyleController = this.layoutControl1;
            this.cmbSecurityMode.TabIndex = 18;
            // 
            // itemSecurityMode
            // 
            this.itemSecurityMode.Control = this.cmbSecurityMode;
            this.itemSecurityMode.Location = new System.Drawing.Point(0, 72);
            this.itemSecurityMode.Name = "itemSecurityMode";
            this.itemSecurityMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSecurityMode.Size = new System.Drawing.Size(400, 36);
            this.itemSecurityMode.TextSize = new System.Drawing.Size(91, 13);
            // 
            // itemControllerType
            // 
            this.itemControllerType.Control = this.txtControllerType;
            this.itemControllerType.CustomizationFormText = "itemControllerType";
            this.itemControllerType.Location = new System.Drawing.Point(0, 108);
            this.itemControllerType.Name = "itemControllerType";
            this.itemControllerType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemControllerType.Size = new System.Drawing.Size(400, 36);
            this.itemControllerType.TextSize = new System.Drawing.Size(91, 13);
            // 
            // txtControllerType
            // 
            this.controlIdExtender.SetControlId(this.txtControllerType, null);
            this.txtControllerType.EditValue = "";
            this.txtControllerType.Location = new System.Drawing.Point(115, 334);
            this.txtControllerType.Name = "txtControllerType";
            this.txtControllerType.Size = new System.Drawing.Size(285, 28);
            this.txtControllerType.StyleController = this.layoutControl1;
            this.txtControllerType.TabIndex = 17;
            // 
            // VirtualControllerDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "VirtualControllerDetailsView";
            this.Size = new System.Drawing.Size(662, 410);
            this.Load += new System.EventHandler(this.VirtualControllerDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControllerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControllerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupVirtualControllerServiceSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSecurityMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSecurityMode)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraEditors.TextEdit txtIPAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemAddress;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem itemPort;
        private DevExpress.XtraEditors.LookUpEdit luePort;
        private DevExpress.XtraLayout.LayoutControlGroup groupVirtualControllerServiceSettings;
        private DevExpress.XtraEditors.TextEdit txtControllerType;
        private DevExpress.XtraLayout.LayoutControlItem itemControllerType;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSecurityMode;
        private DevExpress.XtraLayout.LayoutControlItem itemSecurityMode;
    }
}
