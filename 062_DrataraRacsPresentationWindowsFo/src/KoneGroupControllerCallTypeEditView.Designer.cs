namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class KoneGroupControllerCallTypeEditView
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
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KoneGroupControllerCallTypeEditView));
            this.KoneGroupControllerCallTypeDetailsControl = new Dratara.Racs.Presentation.WindowsForms.Views.KoneGroupControllerCallTypeDetailsControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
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
            this.layoutControlBase.Location = new System.Drawing.Point(0, 186);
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
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Size = new System.Drawing.Size(400, 20);
            // 
            // KoneGroupControllerCallTypeDetailsControl
            // 
            this.controlIdExtender.SetControlId(this.KoneGroupControllerCallTypeDetailsControl, null);
            this.KoneGroupControllerCallTypeDetailsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KoneGroupControllerCallTypeDetailsControl.Location = new System.Drawing.Point(0, 20);
            this.KoneGroupControllerCallTypeDetailsControl.Name = "KoneGroupControllerCallTypeDetailsControl";
            this.KoneGroupControllerCallTypeDetailsControl.Size = new System.Drawing.Size(400, 166);
            this.KoneGroupControllerCallTypeDetailsControl.TabIndex = 1;
            // 
            // KoneGroupControllerCallTypeEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.KoneGroupControllerCallTypeDetailsControl);
            this.Name = "KoneGroupControllerCallTypeEditView";
            this.ParentHeight = 214;
            this.ParentWidth = 400;
            this.Size = new System.Drawing.Size(400, 214);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.KoneGroupControllerCallTypeDetailsControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        private KoneGroupControllerCallTypeDetailsControl KoneGroupControllerCallTypeDetailsControl;
    }
}
