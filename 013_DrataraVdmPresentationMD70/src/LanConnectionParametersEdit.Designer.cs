namespace Dratara.Vdm.Presentation.MD70 {
    partial class LanConnectionParametersEdit {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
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
        private void InitializeComponent() {
            this.lblIPAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblCommunicationKey = new DevExpress.XtraEditors.LabelControl();
            this.txtCommunicationKey = new DevExpress.XtraEditors.TextEdit();
            this.txtPort = new DevExpress.XtraEditors.SpinEdit();
            this.lblPort = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.Location = new System.Drawing.Point(3, 6);
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.Size = new System.Drawing.Size(59, 13);
            this.lblIPAddress.TabIndex = 12;
            this.lblIPAddress.Text = "lblIPAddress";
            // 
            // txtAddress
            // 
            this.txtAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::Dratara.Vdm.Presentation.MD70.Properties.Settings.Default, "MD70Address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtAddress.EditValue = global::Dratara.Vdm.Presentation.MD70.Properties.Settings.Default.MD70Address;
            this.txtAddress.Location = new System.Drawing.Point(109, 3);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Mask.EditMask = "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(2" +
    "5[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)";
            this.txtAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAddress.Size = new System.Drawing.Size(228, 20);
            this.txtAddress.TabIndex = 15;
            // 
            // lblCommunicationKey
            // 
            this.lblCommunicationKey.Location = new System.Drawing.Point(3, 58);
            this.lblCommunicationKey.Name = "lblCommunicationKey";
            this.lblCommunicationKey.Size = new System.Drawing.Size(100, 13);
            this.lblCommunicationKey.TabIndex = 16;
            this.lblCommunicationKey.Text = "lblCommunicationKey";
            // 
            // txtCommunicationKey
            // 
            this.txtCommunicationKey.Location = new System.Drawing.Point(109, 55);
            this.txtCommunicationKey.Name = "txtCommunicationKey";
            this.txtCommunicationKey.Properties.MaxLength = 16;
            this.txtCommunicationKey.Properties.UseSystemPasswordChar = true;
            this.txtCommunicationKey.Size = new System.Drawing.Size(228, 20);
            this.txtCommunicationKey.TabIndex = 17;
            // 
            // txtPort
            // 
            this.txtPort.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::Dratara.Vdm.Presentation.MD70.Properties.Settings.Default, "MD70Port", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPort.EditValue = global::Dratara.Vdm.Presentation.MD70.Properties.Settings.Default.MD70Port;
            this.txtPort.Location = new System.Drawing.Point(110, 29);
            this.txtPort.Name = "txtPort";
            this.txtPort.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPort.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPort.Properties.IsFloatValue = false;
            this.txtPort.Properties.Mask.EditMask = "D0";
            this.txtPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.txtPort.Size = new System.Drawing.Size(228, 20);
            this.txtPort.TabIndex = 19;
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(4, 32);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(30, 13);
            this.lblPort.TabIndex = 18;
            this.lblPort.Text = "lblPort";
            // 
            // LanConnectionParametersEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.txtCommunicationKey);
            this.Controls.Add(this.lblCommunicationKey);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblIPAddress);
            this.Name = "LanConnectionParametersEdit";
            this.Size = new System.Drawing.Size(352, 88);
            this.Load += new System.EventHandler(this.LanConnectionParametersEditLoad);
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblIPAddress;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.LabelControl lblCommunicationKey;
        private DevExpress.XtraEditors.TextEdit txtCommunicationKey;
        private DevExpress.XtraEditors.SpinEdit txtPort;
        private DevExpress.XtraEditors.LabelControl lblPort;
    }
}
