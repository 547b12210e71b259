namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class ElevatorSystemFactorTypeMappingDetailsView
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dratara.Racs.Presentation.WindowsForms.Views.ElevatorSystemFactorTypeMappingDetailsView));
			this.ElevatorSystemFactorTypeMappingDetailsControl = new Dratara.Racs.Presentation.WindowsForms.Views.ElevatorSystemFactorTypeMappingDetailsControl();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.AllowCustomization = false;
			this.controlIdExtender.SetControlId(this.layoutControl1, null);
			this.layoutControl1.Controls.Add(this.ElevatorSystemFactorTypeMappingDetailsControl);
			this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
			this.layoutControl1.Size = new System.Drawing.Size(980, 379);
			this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
			this.layoutControl1.Controls.SetChildIndex(this.ElevatorSystemFactorTypeMappingDetailsControl, 0);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
			this.layoutControlGroup1.Size = new System.Drawing.Size(980, 379);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 369);
			this.emptySpaceItem1.Size = new System.Drawing.Size(980, 10);
			// 
			// DetailControlToolbar
			// 
			this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
			this.DetailControlToolbar.Size = new System.Drawing.Size(976, 36);
			// 
			// layoutControlItemToolbar
			// 
			this.layoutControlItemToolbar.Size = new System.Drawing.Size(980, 40);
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
			this.lblError.Size = new System.Drawing.Size(980, 20);
			// 
			// ElevatorSystemFactorTypeMappingDetailsControl
			// 
			this.controlIdExtender.SetControlId(this.ElevatorSystemFactorTypeMappingDetailsControl, null);
			this.ElevatorSystemFactorTypeMappingDetailsControl.Location = new System.Drawing.Point(0, 40);
			this.ElevatorSystemFactorTypeMappingDetailsControl.MaximumSize = new System.Drawing.Size(550, 330);
			this.ElevatorSystemFactorTypeMappingDetailsControl.Name = "ElevatorSystemFactorTypeMappingDetailsControl";
			this.ElevatorSystemFactorTypeMappingDetailsControl.Padding = new System.Windows.Forms.Padding(4);
			this.ElevatorSystemFactorTypeMappingDetailsControl.Size = new System.Drawing.Size(550, 329);
			this.ElevatorSystemFactorTypeMappingDetailsControl.TabIndex = 4;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.ElevatorSystemFactorTypeMappingDetailsControl;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 40);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlItem1.Size = new System.Drawing.Size(980, 329);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// ElevatorSystemFactorTypeMappingDetailsView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Name = "ElevatorSystemFactorTypeMappingDetailsView";
			this.Size = new System.Drawing.Size(980, 399);
			this.Load += new System.EventHandler(this.ElevatorSystemFactorTypeMappingDetailControlLoad);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private Dratara.Racs.Presentation.WindowsForms.Views.ElevatorSystemFactorTypeMappingDetailsControl ElevatorSystemFactorTypeMappingDetailsControl;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
	}
}
