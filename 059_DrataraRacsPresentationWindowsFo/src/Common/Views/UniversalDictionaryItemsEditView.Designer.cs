namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    partial class UniversalDictionaryItemsEditView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UniversalDictionaryItemsEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemBtnDelete = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBtnAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.gridUniversalDictionaryItems = new DevExpress.XtraGrid.GridControl();
            this.gridUniversalDictionaryItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnHasValidationError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxErrorColumn = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnHash = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupUniversalDictionaryItems = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupUniversalDictionaryItemsDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUniversalDictionaryItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUniversalDictionaryItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxErrorColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupUniversalDictionaryItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupUniversalDictionaryItemsDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(465, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(555, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 388);
            this.layoutControlBase.Size = new System.Drawing.Size(643, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(643, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(463, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(463, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(553, 0);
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
            this.lblError.Size = new System.Drawing.Size(643, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.layoutControl1);
            this.layoutControl2.Controls.Add(this.gridUniversalDictionaryItems);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(643, 368);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.btnDelete);
            this.layoutControl1.Controls.Add(this.btnAdd);
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(393, 50);
            this.layoutControl1.TabIndex = 13;
            this.layoutControl1.Text = "layoutControl1";
            this.layoutControl1.ToolTipController = this.toolTipController1;
            // 
            // btnDelete
            // 
            this.controlIdExtender.SetControlId(this.btnDelete, null);
            this.btnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnDelete.Location = new System.Drawing.Point(67, 14);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(38, 22);
            this.btnDelete.StyleController = this.layoutControl1;
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.controlIdExtender.SetControlId(this.btnAdd, null);
            this.btnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAdd.Location = new System.Drawing.Point(14, 14);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(45, 22);
            this.btnAdd.StyleController = this.layoutControl1;
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.itemBtnDelete,
            this.itemBtnAdd});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(393, 50);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(99, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(274, 30);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemBtnDelete
            // 
            this.itemBtnDelete.Control = this.btnDelete;
            this.itemBtnDelete.Location = new System.Drawing.Point(53, 0);
            this.itemBtnDelete.Name = "itemBtnDelete";
            this.itemBtnDelete.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBtnDelete.Size = new System.Drawing.Size(46, 30);
            this.itemBtnDelete.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemBtnDelete.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemBtnDelete.TextSize = new System.Drawing.Size(0, 0);
            this.itemBtnDelete.TextToControlDistance = 0;
            this.itemBtnDelete.TextVisible = false;
            // 
            // itemBtnAdd
            // 
            this.itemBtnAdd.Control = this.btnAdd;
            this.itemBtnAdd.CustomizationFormText = "Add";
            this.itemBtnAdd.Location = new System.Drawing.Point(0, 0);
            this.itemBtnAdd.Name = "itemBtnAdd";
            this.itemBtnAdd.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBtnAdd.Size = new System.Drawing.Size(53, 30);
            this.itemBtnAdd.Text = "Add";
            this.itemBtnAdd.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemBtnAdd.TextSize = new System.Drawing.Size(0, 0);
            this.itemBtnAdd.TextVisible = false;
            // 
            // gridUniversalDictionaryItems
            // 
            this.controlIdExtender.SetControlId(this.gridUniversalDictionaryItems, null);
            this.gridUniversalDictionaryItems.Location = new System.Drawing.Point(5, 80);
            this.gridUniversalDictionaryItems.MainView = this.gridUniversalDictionaryItemsView;
            this.gridUniversalDictionaryItems.Name = "gridUniversalDictionaryItems";
            this.gridUniversalDictionaryItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxErrorColumn});
            this.gridUniversalDictionaryItems.Size = new System.Drawing.Size(387, 283);
            this.gridUniversalDictionaryItems.TabIndex = 12;
            this.gridUniversalDictionaryItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridUniversalDictionaryItemsView});
            // 
            // gridUniversalDictionaryItemsView
            // 
            this.gridUniversalDictionaryItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHasValidationError,
            this.gridColumnName,
            this.columnHash});
            this.gridUniversalDictionaryItemsView.GridControl = this.gridUniversalDictionaryItems;
            this.gridUniversalDictionaryItemsView.Name = "gridUniversalDictionaryItemsView";
            this.gridUniversalDictionaryItemsView.OptionsCustomization.AllowColumnMoving = false;
            this.gridUniversalDictionaryItemsView.OptionsCustomization.AllowFilter = false;
            this.gridUniversalDictionaryItemsView.OptionsCustomization.AllowGroup = false;
            this.gridUniversalDictionaryItemsView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridUniversalDictionaryItemsView.OptionsCustomization.AllowSort = false;
            this.gridUniversalDictionaryItemsView.OptionsFilter.AllowFilterEditor = false;
            this.gridUniversalDictionaryItemsView.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridUniversalDictionaryItemsView.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.gridUniversalDictionaryItemsView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridUniversalDictionaryItemsView.OptionsView.ShowColumnHeaders = false;
            this.gridUniversalDictionaryItemsView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridUniversalDictionaryItemsView.OptionsView.ShowGroupPanel = false;
            this.gridUniversalDictionaryItemsView.OptionsView.ShowIndicator = false;
            // 
            // gridColumnHasValidationError
            // 
            this.gridColumnHasValidationError.Caption = "HasValidationError";
            this.gridColumnHasValidationError.ColumnEdit = this.repositoryItemImageComboBoxErrorColumn;
            this.gridColumnHasValidationError.FieldName = "HasValidationError";
            this.gridColumnHasValidationError.Name = "gridColumnHasValidationError";
            this.gridColumnHasValidationError.OptionsColumn.AllowEdit = false;
            this.gridColumnHasValidationError.OptionsColumn.AllowFocus = false;
            this.gridColumnHasValidationError.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnHasValidationError.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnHasValidationError.OptionsColumn.AllowMove = false;
            this.gridColumnHasValidationError.OptionsColumn.AllowSize = false;
            this.gridColumnHasValidationError.OptionsColumn.ShowCaption = false;
            this.gridColumnHasValidationError.Visible = true;
            this.gridColumnHasValidationError.VisibleIndex = 0;
            this.gridColumnHasValidationError.Width = 20;
            // 
            // repositoryItemImageComboBoxErrorColumn
            // 
            this.repositoryItemImageComboBoxErrorColumn.AutoHeight = false;
            this.repositoryItemImageComboBoxErrorColumn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxErrorColumn.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", false, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", true, -1)});
            this.repositoryItemImageComboBoxErrorColumn.Name = "repositoryItemImageComboBoxErrorColumn";
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Name";
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.AllowEdit = false;
            this.gridColumnName.OptionsColumn.AllowFocus = false;
            this.gridColumnName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnName.OptionsColumn.AllowMove = false;
            this.gridColumnName.OptionsColumn.AllowSize = false;
            this.gridColumnName.OptionsColumn.ShowCaption = false;
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 1;
            this.gridColumnName.Width = 191;
            // 
            // columnHash
            // 
            this.columnHash.Caption = "gridColumn1";
            this.columnHash.FieldName = "HashCode";
            this.columnHash.Name = "columnHash";
            this.columnHash.OptionsColumn.AllowEdit = false;
            this.columnHash.OptionsColumn.AllowFocus = false;
            this.columnHash.OptionsColumn.ShowCaption = false;
            this.columnHash.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Enabled = false;
            this.txtName.Location = new System.Drawing.Point(473, 28);
            this.txtName.Name = "txtName";
            this.txtName.Properties.UseReadOnlyAppearance = false;
            this.txtName.Size = new System.Drawing.Size(163, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 9;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Enabled = false;
            this.txtDescription.Location = new System.Drawing.Point(473, 56);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.UseReadOnlyAppearance = false;
            this.txtDescription.Size = new System.Drawing.Size(163, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 8;
            this.txtDescription.Tag = "Description";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupUniversalDictionaryItems,
            this.groupUniversalDictionaryItemsDetails,
            this.layoutControlItem4});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(643, 368);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupUniversalDictionaryItems
            // 
            this.groupUniversalDictionaryItems.CustomizationFormText = "Universal Dictionary Items";
            this.groupUniversalDictionaryItems.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.groupUniversalDictionaryItems.Location = new System.Drawing.Point(0, 54);
            this.groupUniversalDictionaryItems.Name = "groupUniversalDictionaryItems";
            this.groupUniversalDictionaryItems.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupUniversalDictionaryItems.Size = new System.Drawing.Size(397, 314);
            this.groupUniversalDictionaryItems.Text = "Universal Dictionary Items";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridUniversalDictionaryItems;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(391, 287);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // groupUniversalDictionaryItemsDetails
            // 
            this.groupUniversalDictionaryItemsDetails.CustomizationFormText = "Universal Dictionary Items Details";
            this.groupUniversalDictionaryItemsDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemDescription});
            this.groupUniversalDictionaryItemsDetails.Location = new System.Drawing.Point(397, 0);
            this.groupUniversalDictionaryItemsDetails.Name = "groupUniversalDictionaryItemsDetails";
            this.groupUniversalDictionaryItemsDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupUniversalDictionaryItemsDetails.Size = new System.Drawing.Size(246, 368);
            this.groupUniversalDictionaryItemsDetails.Text = "Universal Dictionary Items Details";
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.FillControlToClientArea = false;
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(240, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 28);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(118, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(240, 313);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.layoutControl1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(397, 54);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // UniversalDictionaryItemsEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "UniversalDictionaryItemsEditView";
            this.ParentHeight = 416;
            this.ParentWidth = 643;
            this.Size = new System.Drawing.Size(643, 416);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUniversalDictionaryItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUniversalDictionaryItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxErrorColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupUniversalDictionaryItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupUniversalDictionaryItemsDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlGroup groupUniversalDictionaryItemsDetails;
        private DevExpress.XtraLayout.LayoutControlGroup groupUniversalDictionaryItems;
        private DevExpress.XtraGrid.GridControl gridUniversalDictionaryItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridUniversalDictionaryItemsView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHasValidationError;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxErrorColumn;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem itemBtnAdd;
        private DevExpress.XtraLayout.LayoutControlItem itemBtnDelete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn columnHash;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
