namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  using Dratara.Presentation.Utils.Extensions;
  using Dratara.Presentation.Utils.Helpers;

  partial class SynchronizedTransactionListView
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SynchronizedTransactionListView));
            this.synchronizationStatusImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.synchronizationStatusImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // ListControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // synchronizationStatusImageCollection
            // 
            this.synchronizationStatusImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("synchronizationStatusImageCollection.ImageStream")));
            this.synchronizationStatusImageCollection.Images.SetKeyName(0, "synchronize_warn_16x16.png");
            this.synchronizationStatusImageCollection.Images.SetKeyName(1, "synchronize_success_16x16.png");
            this.synchronizationStatusImageCollection.Images.SetKeyName(2, "synchronize_error_16x16.png");
            // 
            // SynchronizedTransactionListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "SynchronizedTransactionListView";
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.synchronizationStatusImageCollection)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion

    #region private fields

    private DevExpress.Utils.ImageCollection synchronizationStatusImageCollection;

    #endregion
  }
}
