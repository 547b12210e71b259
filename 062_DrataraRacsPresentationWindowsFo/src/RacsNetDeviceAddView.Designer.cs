namespace Dratara.Racs.Presentation.WindowsForms.Views
{
   partial class RacsNetDeviceAddView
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
         this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
         this.spinCommunicationTimeout = new DevExpress.XtraEditors.SpinEdit();
         this.txtCommunicationPassword = new DevExpress.XtraEditors.TextEdit();
         this.spinPort = new DevExpress.XtraEditors.SpinEdit();
         this.txtAddress = new DevExpress.XtraEditors.TextEdit();
         this.txtName = new DevExpress.XtraEditors.TextEdit();
         this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
         this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemAddress = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemPort = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemCommunicationPassword = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemCommunicationTimeout = new DevExpress.XtraLayout.LayoutControlItem();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
         this.layoutControlBase.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
         this.layoutControl2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.spinCommunicationTimeout.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationPassword.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.spinPort.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemPort)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationPassword)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationTimeout)).BeginInit();
         this.SuspendLayout();
         // 
         // btnOK
         // 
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
         this.layoutControlBase.Location = new System.Drawing.Point(0, 192);
         this.layoutControlBase.Size = new System.Drawing.Size(400, 28);
         this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
         this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
         // 
         // lblError
         // 
         this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
         this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
         this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblError.Appearance.ImageIndex = 0;
         this.lblError.Size = new System.Drawing.Size(400, 20);
         // 
         // layoutControl2
         // 
         this.controlIdExtender.SetControlId(this.layoutControl2, null);
         this.layoutControl2.Controls.Add(this.spinCommunicationTimeout);
         this.layoutControl2.Controls.Add(this.txtCommunicationPassword);
         this.layoutControl2.Controls.Add(this.spinPort);
         this.layoutControl2.Controls.Add(this.txtAddress);
         this.layoutControl2.Controls.Add(this.txtName);
         this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
         this.layoutControl2.Location = new System.Drawing.Point(0, 20);
         this.layoutControl2.Name = "layoutControl2";
         this.layoutControl2.Root = this.layoutControlGroup1;
         this.layoutControl2.Size = new System.Drawing.Size(400, 172);
         this.layoutControl2.TabIndex = 1;
         this.layoutControl2.Text = "layoutControl2";
         // 
         // spinCommunicationTimeout
         // 
         this.controlIdExtender.SetControlId(this.spinCommunicationTimeout, null);
         this.spinCommunicationTimeout.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.spinCommunicationTimeout.Location = new System.Drawing.Point(150, 140);
         this.spinCommunicationTimeout.Name = "spinCommunicationTimeout";
         this.spinCommunicationTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.spinCommunicationTimeout.Properties.IsFloatValue = false;
         this.spinCommunicationTimeout.Properties.Mask.EditMask = "\\d+";
         this.spinCommunicationTimeout.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
         this.spinCommunicationTimeout.Properties.MaxValue = new decimal(new int[] {
            60000,
            0,
            0,
            0});
         this.spinCommunicationTimeout.Size = new System.Drawing.Size(241, 20);
         this.spinCommunicationTimeout.StyleController = this.layoutControl2;
         this.spinCommunicationTimeout.TabIndex = 29;
         // 
         // txtCommunicationPassword
         // 
         this.controlIdExtender.SetControlId(this.txtCommunicationPassword, null);
         this.txtCommunicationPassword.Location = new System.Drawing.Point(150, 112);
         this.txtCommunicationPassword.Name = "txtCommunicationPassword";
         this.txtCommunicationPassword.Properties.Mask.EditMask = "[\\x00-\\x7F]{0,16}";
         this.txtCommunicationPassword.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
         this.txtCommunicationPassword.Properties.UseSystemPasswordChar = true;
         this.txtCommunicationPassword.Size = new System.Drawing.Size(241, 20);
         this.txtCommunicationPassword.StyleController = this.layoutControl2;
         this.txtCommunicationPassword.TabIndex = 28;
         // 
         // spinPort
         // 
         this.controlIdExtender.SetControlId(this.spinPort, null);
         this.spinPort.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.spinPort.Location = new System.Drawing.Point(150, 84);
         this.spinPort.Name = "spinPort";
         this.spinPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.spinPort.Properties.Mask.EditMask = "\\d+";
         this.spinPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
         this.spinPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.spinPort.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.spinPort.Size = new System.Drawing.Size(241, 20);
         this.spinPort.StyleController = this.layoutControl2;
         this.spinPort.TabIndex = 27;
         // 
         // txtAddress
         // 
         this.controlIdExtender.SetControlId(this.txtAddress, null);
         this.txtAddress.Location = new System.Drawing.Point(150, 56);
         this.txtAddress.Name = "txtAddress";
         this.txtAddress.Properties.Mask.EditMask = "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)";
         this.txtAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
         this.txtAddress.Size = new System.Drawing.Size(241, 20);
         this.txtAddress.StyleController = this.layoutControl2;
         this.txtAddress.TabIndex = 26;
         this.txtAddress.Tag = "Address";
         // 
         // txtName
         // 
         this.controlIdExtender.SetControlId(this.txtName, null);
         this.txtName.Location = new System.Drawing.Point(150, 28);
         this.txtName.Name = "txtName";
         this.txtName.Size = new System.Drawing.Size(241, 20);
         this.txtName.StyleController = this.layoutControl2;
         this.txtName.TabIndex = 16;
         this.txtName.Tag = "Name";
         // 
         // layoutControlGroup1
         // 
         this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
         this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
         this.layoutControlGroup1.GroupBordersVisible = false;
         this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral});
         this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
         this.layoutControlGroup1.Name = "layoutControlGroup1";
         this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
         this.layoutControlGroup1.Size = new System.Drawing.Size(400, 172);
         this.layoutControlGroup1.Text = "layoutControlGroup1";
         this.layoutControlGroup1.TextVisible = false;
         // 
         // groupGeneral
         // 
         this.groupGeneral.CustomizationFormText = "groupGeneral";
         this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemAddress,
            this.itemPort,
            this.itemCommunicationPassword,
            this.itemCommunicationTimeout});
         this.groupGeneral.Location = new System.Drawing.Point(0, 0);
         this.groupGeneral.Name = "groupGeneral";
         this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
         this.groupGeneral.Size = new System.Drawing.Size(400, 172);
         this.groupGeneral.Text = "groupGeneral";
         // 
         // itemName
         // 
         this.itemName.Control = this.txtName;
         this.itemName.CustomizationFormText = "itemName";
         this.itemName.Location = new System.Drawing.Point(0, 0);
         this.itemName.Name = "itemName";
         this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemName.Size = new System.Drawing.Size(390, 28);
         this.itemName.Text = "itemName";
         this.itemName.TextSize = new System.Drawing.Size(138, 13);
         // 
         // itemAddress
         // 
         this.itemAddress.Control = this.txtAddress;
         this.itemAddress.CustomizationFormText = "itemAddress";
         this.itemAddress.Location = new System.Drawing.Point(0, 28);
         this.itemAddress.Name = "itemAddress";
         this.itemAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemAddress.Size = new System.Drawing.Size(390, 28);
         this.itemAddress.Text = "itemAddress";
         this.itemAddress.TextSize = new System.Drawing.Size(138, 13);
         // 
         // itemPort
         // 
         this.itemPort.Control = this.spinPort;
         this.itemPort.CustomizationFormText = "itemPort";
         this.itemPort.Location = new System.Drawing.Point(0, 56);
         this.itemPort.Name = "itemPort";
         this.itemPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemPort.Size = new System.Drawing.Size(390, 28);
         this.itemPort.Text = "itemPort";
         this.itemPort.TextSize = new System.Drawing.Size(138, 13);
         // 
         // itemCommunicationPassword
         // 
         this.itemCommunicationPassword.Control = this.txtCommunicationPassword;
         this.itemCommunicationPassword.CustomizationFormText = "itemCommunicationPassword";
         this.itemCommunicationPassword.Location = new System.Drawing.Point(0, 84);
         this.itemCommunicationPassword.Name = "itemCommunicationPassword";
         this.itemCommunicationPassword.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCommunicationPassword.Size = new System.Drawing.Size(390, 28);
         this.itemCommunicationPassword.Text = "itemCommunicationPassword";
         this.itemCommunicationPassword.TextSize = new System.Drawing.Size(138, 13);
         // 
         // itemCommunicationTimeout
         // 
         this.itemCommunicationTimeout.Control = this.spinCommunicationTimeout;
         this.itemCommunicationTimeout.CustomizationFormText = "itemCommunicationTimeout";
         this.itemCommunicationTimeout.Location = new System.Drawing.Point(0, 112);
         this.itemCommunicationTimeout.Name = "itemCommunicationTimeout";
         this.itemCommunicationTimeout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCommunicationTimeout.Size = new System.Drawing.Size(390, 31);
         this.itemCommunicationTimeout.Text = "itemCommunicationTimeout";
         this.itemCommunicationTimeout.TextSize = new System.Drawing.Size(138, 13);
         // 
         // RacsNetDeviceAddView
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.controlIdExtender.SetControlId(this, null);
         this.Controls.Add(this.layoutControl2);
         this.Name = "RacsNetDeviceAddView";
         this.Size = new System.Drawing.Size(400, 220);
         this.Controls.SetChildIndex(this.layoutControlBase, 0);
         this.Controls.SetChildIndex(this.lblError, 0);
         this.Controls.SetChildIndex(this.layoutControl2, 0);
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
         this.layoutControlBase.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
         this.layoutControl2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.spinCommunicationTimeout.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationPassword.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.spinPort.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemPort)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationPassword)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationTimeout)).EndInit();
         this.ResumeLayout(false);
      }

      #endregion

      private DevExpress.XtraLayout.LayoutControl layoutControl2;
      private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
      private DevExpress.XtraEditors.TextEdit txtName;
      private DevExpress.XtraLayout.LayoutControlItem itemName;
      private DevExpress.XtraEditors.TextEdit txtAddress;
      private DevExpress.XtraLayout.LayoutControlItem itemAddress;
      private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
      private DevExpress.XtraEditors.SpinEdit spinPort;
      private DevExpress.XtraLayout.LayoutControlItem itemPort;
      private DevExpress.XtraEditors.SpinEdit spinCommunicationTimeout;
      private DevExpress.XtraEditors.TextEdit txtCommunicationPassword;
      private DevExpress.XtraLayout.LayoutControlItem itemCommunicationPassword;
      private DevExpress.XtraLayout.LayoutControlItem itemCommunicationTimeout;
   }
}
