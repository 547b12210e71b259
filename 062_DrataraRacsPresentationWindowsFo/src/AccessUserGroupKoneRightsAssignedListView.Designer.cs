namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessUserGroupKoneRightsAssignedListView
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
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserGroupKoneRightsAssignedListView));
            this.missedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMissedColumn = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNotificationColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMissedColumn)).BeginInit();
            this.SuspendLayout();
            // 
            // notificationColumn
            // 
            this.notificationColumn.OptionsColumn.AllowEdit = false;
            this.notificationColumn.OptionsColumn.AllowFocus = false;
            this.notificationColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.notificationColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.notificationColumn.OptionsColumn.AllowMove = false;
            this.notificationColumn.OptionsColumn.AllowShowHide = false;
            this.notificationColumn.OptionsColumn.AllowSize = false;
            this.notificationColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.notificationColumn.OptionsColumn.FixedWidth = true;
            this.notificationColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.True;
            this.notificationColumn.OptionsColumn.ReadOnly = true;
            this.notificationColumn.OptionsColumn.ShowCaption = false;
            this.notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.notificationColumn.OptionsColumn.TabStop = false;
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
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.AssignedListControlToolbar, null);
            this.controlIdExtender.SetControlId(this.gridControl, null);
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemNotificationColumn,
            this.repositoryItemMissedColumn});
            this.gridControl.Size = new System.Drawing.Size(593, 393);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.missedColumn});
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout))));
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.notificationColumn;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = ((byte)(4));
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout))));
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.notificationColumn;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = ((byte)(4));
            styleFormatCondition3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout))));
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            styleFormatCondition3.Appearance.Options.UseFont = true;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.ApplyToRow = true;
            styleFormatCondition3.Column = this.notificationColumn;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition3.Value1 = ((byte)(4));
            this.gridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3});
            this.gridView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.False;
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
            // missedColumn
            // 
            this.missedColumn.ColumnEdit = this.repositoryItemMissedColumn;
            this.missedColumn.FieldName = "Missed";
            this.missedColumn.Name = "missedColumn";
            this.missedColumn.OptionsColumn.AllowEdit = false;
            this.missedColumn.OptionsColumn.AllowFocus = false;
            this.missedColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.missedColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.missedColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.missedColumn.OptionsColumn.AllowMove = false;
            this.missedColumn.OptionsColumn.AllowShowHide = false;
            this.missedColumn.OptionsColumn.AllowSize = false;
            this.missedColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.missedColumn.OptionsColumn.FixedWidth = true;
            this.missedColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.True;
            this.missedColumn.OptionsColumn.ReadOnly = true;
            this.missedColumn.OptionsColumn.ShowCaption = false;
            this.missedColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.missedColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.missedColumn.OptionsColumn.TabStop = false;
            this.missedColumn.Visible = true;
            this.missedColumn.VisibleIndex = 1;
            this.missedColumn.Width = 20;
            // 
            // repositoryItemMissedColumn
            // 
            this.repositoryItemMissedColumn.AutoHeight = false;
            this.repositoryItemMissedColumn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMissedColumn.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", true, 8)});
            this.repositoryItemMissedColumn.Name = "repositoryItemMissedColumn";
            // 
            // AccessUserGroupKoneRightsAssignedListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessUserGroupKoneRightsAssignedListView";
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNotificationColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMissedColumn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemMissedColumn;
        private DevExpress.XtraGrid.Columns.GridColumn missedColumn;
    }
}
