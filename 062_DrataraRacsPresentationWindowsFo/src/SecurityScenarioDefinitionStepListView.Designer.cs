using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.WindowsForms.Common.ThemeManagement;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Presentation.WindowsForms.Common.ThemeManagement;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class SecurityScenarioDefinitionStepListView
    {
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SecurityScenarioDefinitionStepListView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ListControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            this.ListControlToolbar.Size = new System.Drawing.Size(1366, 30);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1366, 20);
            // 
            // SecurityScenarioDefinitionStepListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "SecurityScenarioDefinitionStepListView";
            this.Size = new System.Drawing.Size(1370, 475);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
