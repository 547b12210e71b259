namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AlarmSystemVirtualTerminalEditView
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmSystemVirtualTerminalEditView));
            _alarmSystemVirtualTerminalDetailsControl = new AlarmSystemVirtualTerminalDetailsControl();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlBase).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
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
            this.layoutControlBase.Location = new System.Drawing.Point(0, 324);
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
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(400, 20);
            // 
            // _alarmSystemVirtualTerminalDetailsControl
            // 
            this._alarmSystemVirtualTerminalDetailsControl.AutoSize = true;
            this.controlIdExtender.SetControlId(this._alarmSystemVirtualTerminalDetailsControl, null);
            this._alarmSystemVirtualTerminalDetailsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._alarmSystemVirtualTerminalDetailsControl.Location = new System.Drawing.Point(0, 20);
            this._alarmSystemVirtualTerminalDetailsControl.Name = "_alarmSystemVirtualTerminalDetailsControl";
            this._alarmSystemVirtualTerminalDetailsControl.Size = new System.Drawing.Size(400, 304);
            this._alarmSystemVirtualTerminalDetailsControl.TabIndex = 1;
            // 
            // AlarmSystemVirtualTerminalEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this._alarmSystemVirtualTerminalDetailsControl);
            this.Name = "AlarmSystemVirtualTerminalEditView";
            this.ParentHeight = 352;
            this.ParentWidth = 400;
            this.Size = new System.Drawing.Size(400, 352);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this._alarmSystemVirtualTerminalDetailsControl, 0);
            ((System.ComponentModel.ISupportInitialize)this.layoutControlBase).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private AlarmSystemVirtualTerminalDetailsControl _alarmSystemVirtualTerminalDetailsControl;
    }
}
