namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
	partial class AlertListView
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlertListView));
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
			DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// ListControlToolbar
			// 
			this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
			// 
			// notificationColumn
			// 
			this.notificationColumn.OptionsColumn.AllowEdit = false;
			this.notificationColumn.OptionsColumn.AllowFocus = false;
			this.notificationColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
			this.notificationColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.notificationColumn.OptionsColumn.AllowMove = false;
			this.notificationColumn.OptionsColumn.AllowShowHide = false;
			this.notificationColumn.OptionsColumn.AllowSize = false;
			this.notificationColumn.OptionsColumn.FixedWidth = true;
			this.notificationColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
			this.notificationColumn.OptionsColumn.ReadOnly = true;
			this.notificationColumn.OptionsColumn.ShowCaption = false;
			this.notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
			this.notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
			this.notificationColumn.OptionsFilter.AllowAutoFilter = false;
			this.notificationColumn.OptionsFilter.AllowFilter = false;
			// 
			// splitContainerControl1
			// 
			this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
			// 
			// gridView
			// 
			this.gridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
			this.gridView.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
			this.gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
			styleFormatCondition1.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
			styleFormatCondition1.Appearance.Options.UseFont = true;
			styleFormatCondition1.Appearance.Options.UseForeColor = true;
			styleFormatCondition1.ApplyToRow = true;
			styleFormatCondition1.Column = this.notificationColumn;
			styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
			styleFormatCondition1.Value1 = ((byte)(4));
			this.gridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
				styleFormatCondition1});
			this.gridView.OptionsCustomization.AllowGroup = false;
			this.gridView.OptionsCustomization.AllowSort = false;
			this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
			this.gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.NeverAnimate;
			this.gridView.OptionsView.ShowAutoFilterRow = true;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GridView_RowCellClick);
			// 
			// gridControl
			// 
			this.controlIdExtender.SetControlId(this.gridControl, null);
			repositoryItemImageComboBox.AutoHeight = false;
			repositoryItemImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			repositoryItemImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			repositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
			repositoryItemImageComboBox.Name = "repositoryItemImageComboBox1";
			repositoryItemImageComboBox.SmallImages = this.imageList;
			this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				repositoryItemImageComboBox,
				this.repositoryItemImageComboBox1});
			this.gridControl.Size = new System.Drawing.Size(743, 327);
			this.gridControl.Paint += new System.Windows.Forms.PaintEventHandler(this.GridControlPaint);
			// 
			// toolTipController
			// 
			this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
			this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
			this.toolTipController.Appearance.Options.UseBackColor = true;
			// 
			// lblError
			// 
			this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblError.Appearance.ImageIndex = 0;
			// 
			// repositoryItemImageComboBox1
			// 
			this.repositoryItemImageComboBox1.AutoHeight = false;
			this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
			this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
			this.repositoryItemImageComboBox1.SmallImages = this.imageList;
			// 
			// AlertListView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Name = "AlertListView";
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
