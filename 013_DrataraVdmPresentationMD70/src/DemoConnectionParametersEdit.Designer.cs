namespace Dratara.Vdm.Presentation.MD70 {
    partial class DemoConnectionParametersEdit {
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
            this.lblDemoConnection = new System.Windows.Forms.Label();
            this.lblDemoConnectionInfo = new System.Windows.Forms.Label();
            this.cmbDeviceVersion = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblDeviceVersion = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDeviceVersion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDemoConnection
            // 
            this.lblDemoConnection.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDemoConnection.Font = new System.Drawing.Font("Segoe Print", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDemoConnection.ForeColor = System.Drawing.Color.SeaGreen;
            this.lblDemoConnection.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDemoConnection.Location = new System.Drawing.Point(0, 0);
            this.lblDemoConnection.Name = "lblDemoConnection";
            this.lblDemoConnection.Size = new System.Drawing.Size(347, 19);
            this.lblDemoConnection.TabIndex = 0;
            this.lblDemoConnection.Text = "DEMO CONNECTION";
            this.lblDemoConnection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDemoConnectionInfo
            // 
            this.lblDemoConnectionInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDemoConnectionInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDemoConnectionInfo.Location = new System.Drawing.Point(0, 19);
            this.lblDemoConnectionInfo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblDemoConnectionInfo.Name = "lblDemoConnectionInfo";
            this.lblDemoConnectionInfo.Size = new System.Drawing.Size(347, 13);
            this.lblDemoConnectionInfo.TabIndex = 1;
            this.lblDemoConnectionInfo.Text = "Demonstrate selected device functionality";
            this.lblDemoConnectionInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbDeviceVersion
            // 
            this.cmbDeviceVersion.Location = new System.Drawing.Point(145, 43);
            this.cmbDeviceVersion.Name = "cmbDeviceVersion";
            this.cmbDeviceVersion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDeviceVersion.Size = new System.Drawing.Size(202, 20);
            this.cmbDeviceVersion.TabIndex = 2;
            // 
            // lblDeviceVersion
            // 
            this.lblDeviceVersion.Location = new System.Drawing.Point(3, 46);
            this.lblDeviceVersion.Name = "lblDeviceVersion";
            this.lblDeviceVersion.Size = new System.Drawing.Size(77, 13);
            this.lblDeviceVersion.TabIndex = 3;
            this.lblDeviceVersion.Text = "lblDeviceVersion";
            // 
            // DemoConnectionParametersEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblDeviceVersion);
            this.Controls.Add(this.cmbDeviceVersion);
            this.Controls.Add(this.lblDemoConnectionInfo);
            this.Controls.Add(this.lblDemoConnection);
            this.MinimumSize = new System.Drawing.Size(0, 40);
            this.Name = "DemoConnectionParametersEdit";
            this.Size = new System.Drawing.Size(347, 69);
            this.Load += new System.EventHandler(this.DemoConnectionParametersEditLoad);
            ((System.ComponentModel.ISupportInitialize)(this.cmbDeviceVersion.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDemoConnection;
        private System.Windows.Forms.Label lblDemoConnectionInfo;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbDeviceVersion;
        private DevExpress.XtraEditors.LabelControl lblDeviceVersion;



    }
}
