using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class PortMasterGroupAddView
    {
        #region "fields"
        private IContainer components;
        private PortMasterGroupDetailsControl PortMasterGroupDetailsControl;
        #endregion
        #region "dispose"
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
        #region "components"
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PortMasterGroupAddView));
            PortMasterGroupDetailsControl = new PortMasterGroupDetailsControl();
            ((ISupportInitialize)layoutControlBase).BeginInit();
            layoutControlBase.SuspendLayout();
            ((ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.Location = new Point(191, 2);
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new Point(281, 2);
            // 
            // layoutControlBase
            // 
            layoutControlBase.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControlBase, null);
            layoutControlBase.Location = new Point(0, 184);
            layoutControlBase.Size = new Size(369, 28);
            layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
            layoutControlBase.Controls.SetChildIndex(btnOK, 0);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.Size = new Size(369, 20);
            // 
            // PortMasterGroupDetailsControl
            // 
            controlIdExtender.SetControlId(PortMasterGroupDetailsControl, null);
            PortMasterGroupDetailsControl.Dock = DockStyle.Fill;
            PortMasterGroupDetailsControl.Location = new Point(0, 20);
            PortMasterGroupDetailsControl.Name = "PortMasterGroupDetailsControl";
            PortMasterGroupDetailsControl.Size = new Size(369, 164);
            PortMasterGroupDetailsControl.TabIndex = 1;
            // 
            // PortMasterGroupAddView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(PortMasterGroupDetailsControl);
            Name = "PortMasterGroupAddView";
            ParentHeight = 212;
            ParentWidth = 369;
            Size = new Size(369, 212);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(PortMasterGroupDetailsControl, 0);
            ((ISupportInitialize)layoutControlBase).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
