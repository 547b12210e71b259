namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class KoneGroupControllerGroupEditView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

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
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::Dratara.Racs.Presentation.WindowsForms.Views.KoneGroupControllerGroupEditView));
            this.KoneGroupControllerGroupDetailsControl = new global::Dratara.Racs.Presentation.WindowsForms.Views.KoneGroupControllerGroupDetailsControl();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, "btnOk");
            this.btnOK.Appearance.BackColor = global::DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Location = new global::System.Drawing.Point(230, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, "btnCancel");
            this.btnCancel.Location = new global::System.Drawing.Point(320, 2);
            // 
            // layoutControlBase
            // 
            this.controlIdExtender.SetControlId(this.layoutControlBase, "layoutControlBase1");
            this.layoutControlBase.AllowCustomization = false;
            this.layoutControlBase.Location = new global::System.Drawing.Point(0, 512);
            this.layoutControlBase.Size = new global::System.Drawing.Size(408, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new global::System.Drawing.Size(408, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new global::System.Drawing.Size(228, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new global::System.Drawing.Point(228, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new global::System.Drawing.Point(318, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = global::System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = global::System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((global::DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new global::System.Drawing.Size(16, 16);
            this.lblError.Size = new global::System.Drawing.Size(408, 20);
            // 
            // KoneGroupControllerGroupDetailsControl
            // 
            this.KoneGroupControllerGroupDetailsControl.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.controlIdExtender.SetControlId(this.KoneGroupControllerGroupDetailsControl, "koneGroupControllerGroupDetailsControl1");
            this.KoneGroupControllerGroupDetailsControl.Location = new global::System.Drawing.Point(0, 20);
            this.KoneGroupControllerGroupDetailsControl.Name = "KoneGroupControllerGroupDetailsControl";
            this.KoneGroupControllerGroupDetailsControl.Size = new global::System.Drawing.Size(408, 492);
            this.KoneGroupControllerGroupDetailsControl.TabIndex = 1;
            // 
            // KoneGroupControllerGroupEditView
            // 
            this.controlIdExtender.SetControlId(this, "KoneGroupControllerGroupEditView");
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.KoneGroupControllerGroupDetailsControl);
            this.Name = "KoneGroupControllerGroupEditView";
            this.ParentHeight = 540;
            this.ParentWidth = 408;
            this.Size = new global::System.Drawing.Size(408, 540);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.KoneGroupControllerGroupDetailsControl, 0);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private KoneGroupControllerGroupDetailsControl KoneGroupControllerGroupDetailsControl;
    }
}
