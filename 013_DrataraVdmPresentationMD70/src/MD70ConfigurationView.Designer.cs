using Dratara.Presentation.WindowsForms.PropertyGrid;

namespace Dratara.Vdm.Presentation.MD70
{
    partial class MD70ConfigurationView
    {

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
            this.propertyGridControl = new DrataraPropertyGridControl();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.propertyGridControl);
            this.panel3.Location = new System.Drawing.Point(0, 13);
            this.panel3.Size = new System.Drawing.Size(817, 371);
            // 
            // propertyGridControl
            // 
            this.propertyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControl.Location = new System.Drawing.Point(0, 0);
            this.propertyGridControl.Name = "propertyGridControl";
            this.propertyGridControl.PropertyDescriptionHeight = 105;
            this.propertyGridControl.SelectedObject = null;
            this.propertyGridControl.Size = new System.Drawing.Size(817, 371);
            this.propertyGridControl.TabIndex = 0;
            this.propertyGridControl.Visible = false;
            // 
            // MD70ConfigurationView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MD70ConfigurationView";
            this.Load += new System.EventHandler(this.Prt82MConfigurationViewLoad);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected DrataraPropertyGridControl propertyGridControl;
        private System.ComponentModel.IContainer components = null;
    }
    
}
