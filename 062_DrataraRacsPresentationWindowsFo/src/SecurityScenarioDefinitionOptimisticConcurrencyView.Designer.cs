namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class SecurityScenarioDefinitionOptimisticConcurrencyView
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
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessUserPersonOptimisticConcurrencyView));
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// lblError
			// 
			this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblError.Size = new System.Drawing.Size(1096, 20);
			// 
			// AccessUserPersonOptimisticConcurrencyView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Name = "AccessUserPersonOptimisticConcurrencyView";
			this.Size = new System.Drawing.Size(1100, 338);
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
    }
}
