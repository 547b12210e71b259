namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class RacsDeviceEditView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RacsDeviceEditView));
            this.RacsDeviceDetailsControl = new Dratara.Racs.Presentation.WindowsForms.Views.RacsDeviceDetailsControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(239, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(329, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 234);
            this.layoutControlBase.Size = new System.Drawing.Size(417, 28);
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
            this.lblError.Size = new System.Drawing.Size(417, 20);
            // 
            // RacsDeviceDetailsControl
            // 
            this.controlIdExtender.SetControlId(this.RacsDeviceDetailsControl, null);
            this.RacsDeviceDetailsControl.Description = "";
            this.RacsDeviceDetailsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RacsDeviceDetailsControl.Location = new System.Drawing.Point(0, 20);
            this.RacsDeviceDetailsControl.MacAddress = "";
            this.RacsDeviceDetailsControl.Name = "RacsDeviceDetailsControl";
            this.RacsDeviceDetailsControl.Size = new System.Drawing.Size(417, 214);
            this.RacsDeviceDetailsControl.TabIndex = 1;
            // 
            // RacsDeviceEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.RacsDeviceDetailsControl);
            this.Name = "RacsDeviceEditView";
            this.ParentHeight = 262;
            this.ParentWidth = 417;
            this.Size = new System.Drawing.Size(417, 262);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.RacsDeviceDetailsControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RacsDeviceDetailsControl RacsDeviceDetailsControl;
    }
}
