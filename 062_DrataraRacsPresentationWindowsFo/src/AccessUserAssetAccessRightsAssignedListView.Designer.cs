namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	partial class AccessUserAssetAccessRightsAssignedListView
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserAssetAccessRightsAssignedListView));
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemNotificationColumn)).BeginInit();
			this.SuspendLayout();
			// 
			// notificationColumn
			// 
			this.notificationColumn.FieldName = "Deleted";
			this.notificationColumn.OptionsColumn.AllowEdit = false;
			this.notificationColumn.OptionsColumn.AllowFocus = false;
			this.notificationColumn.OptionsColumn.ReadOnly = true;
			this.notificationColumn.OptionsColumn.ShowCaption = false;
			// 
			// toolTipController
			// 
			this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
			this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
			this.toolTipController.Appearance.Options.UseBackColor = true;
			// 
			// barAssign
			// 
			this.barAssign.ImageOptions.ImageIndex = 5;
			// 
			// barRemoveAssign
			// 
			this.barRemoveAssign.ImageOptions.ImageIndex = 6;
			// 
			// AssignedListControlToolbar
			// 
			this.controlIdExtender.SetControlId(this.AssignedListControlToolbar, null);
			// 
			// gridControl
			// 
			this.controlIdExtender.SetControlId(this.gridControl, null);
			this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemNotificationColumn});
			this.gridControl.Size = new System.Drawing.Size(593, 393);
			// 
			// gridView
			// 
			this.gridView.OptionsNavigation.AutoFocusNewRow = true;
			this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
			this.gridView.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.True;
			this.gridView.OptionsSelection.MultiSelect = true;
			this.gridView.OptionsView.EnableAppearanceEvenRow = true;
			this.gridView.OptionsView.EnableAppearanceOddRow = true;
			this.gridView.OptionsView.ShowAutoFilterRow = true;
			this.gridView.OptionsView.ShowGroupPanel = false;
			// 
			// barSelectAllAssign
			// 
			this.barSelectAllAssign.ImageOptions.ImageIndex = 4;
			// 
			// barAdd
			// 
			this.barAdd.ImageOptions.ImageIndex = 7;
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
			// 
			// AccessUserAssetAccessRightsAssignedListView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Name = "AccessUserAssetAccessRightsAssignedListView";
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemNotificationColumn)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
