using System.ComponentModel;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessDoorGroupOptimisticConcurrencyView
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AccessDoorGroupOptimisticConcurrencyView));
            ((ISupportInitialize)(popupMenu)).BeginInit();
            ((ISupportInitialize)(errorProvider)).BeginInit();
            SuspendLayout();
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1100, 20);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            Name = "AccessDoorGroupOptimisticConcurrencyView";
            Size = new System.Drawing.Size(1100, 338);
            ((ISupportInitialize)(popupMenu)).EndInit();
            ((ISupportInitialize)(errorProvider)).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
