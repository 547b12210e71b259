namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessUserGroupKoneRightsAssignView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserGroupKoneRightsAssignView));
            this.missedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMissed = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryNotificationColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMissed)).BeginInit();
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
            this.notificationColumn.OptionsColumn.FixedWidth = true;
            this.notificationColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.True;
            this.notificationColumn.OptionsColumn.ReadOnly = true;
            this.notificationColumn.OptionsColumn.ShowCaption = false;
            this.notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.notificationColumn.OptionsFilter.AllowAutoFilter = false;
            this.notificationColumn.OptionsFilter.AllowFilter = false;
            // 
            // btnCancel
            //
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(719, 314);
            // 
            // btnOK
            //
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(629, 314);
            // 
            // gridControl
            //
            this.controlIdExtender.SetControlId(this.gridControl, null);
            this.gridControl.EmbeddedNavigator.Name = "";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryNotificationColumn,
            this.repositoryItemMissed});
            this.gridControl.Size = new System.Drawing.Size(803, 308);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.missedColumn});
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Size = new System.Drawing.Size(807, 340);
            this.layoutControl1.Controls.SetChildIndex(this.gridControl, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnSelectFocused, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnUnselectFocused, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // toolTipController
            //
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // imageList
            //
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.Images.SetKeyName(0, "DeleteAll.png");
            this.imageList.Images.SetKeyName(1, "Question_16x16.png");
            // 
            // btnUnselectFocused
            //
            this.controlIdExtender.SetControlId(this.btnUnselectFocused, null);
            this.btnUnselectFocused.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUnselectFocused.ImageOptions.Image")));
            this.btnUnselectFocused.Location = new System.Drawing.Point(464, 314);
            // 
            // btnSelectFocused
            //
            this.controlIdExtender.SetControlId(this.btnSelectFocused, null);
            this.btnSelectFocused.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectFocused.ImageOptions.Image")));
            this.btnSelectFocused.Location = new System.Drawing.Point(310, 314);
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
            this.missedColumn.ColumnEdit = this.repositoryItemMissed;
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
            // repositoryItemMissed
            // 
            this.repositoryItemMissed.AutoHeight = false;
            this.repositoryItemMissed.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMissed.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", true, 1)});
            this.repositoryItemMissed.Name = "repositoryItemMissed";
            this.repositoryItemMissed.SmallImages = this.imageList;
            // 
            // AccessUserGroupKoneRightsAssignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessUserGroupKoneRightsAssignView";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryNotificationColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMissed)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemMissed;
        private DevExpress.XtraGrid.Columns.GridColumn missedColumn;
    }
}
