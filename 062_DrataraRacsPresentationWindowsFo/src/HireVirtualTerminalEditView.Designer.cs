
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class HireVirtualTerminalEditView
    {
        private System.ComponentModel.IContainer components;
        private HireVirtualTerminalDetailsControl HireVirtualTerminalDetailsControl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.HireVirtualTerminalDetailsControl = new HireVirtualTerminalDetailsControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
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
            this.layoutControlBase.Location = new System.Drawing.Point(0, 336);
            this.layoutControlBase.Size = new System.Drawing.Size(500, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(500, 20);
            // 
            // HireVirtualTerminalDetailsControl
            // 
            this.controlIdExtender.SetControlId(this.HireVirtualTerminalDetailsControl, null);
            this.HireVirtualTerminalDetailsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HireVirtualTerminalDetailsControl.Location = new System.Drawing.Point(0, 20);
            this.HireVirtualTerminalDetailsControl.Name = "HireVirtualTerminalDetailsControl";
            this.HireVirtualTerminalDetailsControl.Size = new System.Drawing.Size(500, 316);
            this.HireVirtualTerminalDetailsControl.TabIndex = 1;
            // 
            // HireVirtualTerminalEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.HireVirtualTerminalDetailsControl);
            this.Name = "HireVirtualTerminalEditView";
            this.Size = new System.Drawing.Size(500, 364);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.HireVirtualTerminalDetailsControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
