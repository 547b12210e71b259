namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class DisplayEditView
    {
        private System.ComponentModel.IContainer components;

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
            components = new System.ComponentModel.Container();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            txtComment = new DevExpress.XtraEditors.MemoEdit();
            txtDeviceObjectInfo = new DevExpress.XtraEditors.TextEdit();
            txtDevice = new DevExpress.XtraEditors.TextEdit();
            txtRSAddress = new DevExpress.XtraEditors.TextEdit();
            txtIPAddress = new DevExpress.XtraEditors.TextEdit();
            txtID = new DevExpress.XtraEditors.TextEdit();
            txtName = new DevExpress.XtraEditors.TextEdit();
            txtDescription = new DevExpress.XtraEditors.MemoEdit();
            txtType = new DevExpress.XtraEditors.TextEdit();
            lueDeviceObject = new DevExpress.XtraEditors.GridLookUpEdit();
            repositoryLueRSAddress = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryLueDevice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnRSAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnComment = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            itemName = new DevExpress.XtraLayout.LayoutControlItem();
            itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            groupDeviceObject = new DevExpress.XtraLayout.LayoutControlGroup();
            itemDeviceObject = new DevExpress.XtraLayout.LayoutControlItem();
            itemIPAddress = new DevExpress.XtraLayout.LayoutControlItem();
            itemRSAddress = new DevExpress.XtraLayout.LayoutControlItem();
            itemDeviceObjectInfo = new DevExpress.XtraLayout.LayoutControlItem();
            itemComment = new DevExpress.XtraLayout.LayoutControlItem();
            itemType = new DevExpress.XtraLayout.LayoutControlItem();
            itemDevice = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).BeginInit();
            layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtComment.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDeviceObjectInfo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDevice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRSAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtIPAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtID.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lueDeviceObject.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryLueRSAddress).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryLueDevice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupGeneral).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupDeviceObject).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDeviceObject).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemIPAddress).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemRSAddress).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDeviceObjectInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemComment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDevice).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.Location = new System.Drawing.Point(272, 2);
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new System.Drawing.Point(362, 2);
            // 
            // layoutControlBase
            // 
            layoutControlBase.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControlBase, null);
            layoutControlBase.Location = new System.Drawing.Point(0, 442);
            layoutControlBase.Size = new System.Drawing.Size(450, 28);
            layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
            layoutControlBase.Controls.SetChildIndex(btnOK, 0);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Size = new System.Drawing.Size(450, 20);
            // 
            // layoutControl2
            // 
            controlIdExtender.SetControlId(layoutControl2, null);
            layoutControl2.Controls.Add(txtComment);
            layoutControl2.Controls.Add(txtDeviceObjectInfo);
            layoutControl2.Controls.Add(txtDevice);
            layoutControl2.Controls.Add(txtRSAddress);
            layoutControl2.Controls.Add(txtIPAddress);
            layoutControl2.Controls.Add(txtID);
            layoutControl2.Controls.Add(txtName);
            layoutControl2.Controls.Add(txtDescription);
            layoutControl2.Controls.Add(txtType);
            layoutControl2.Controls.Add(lueDeviceObject);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 20);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(450, 422);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // txtComment
            // 
            controlIdExtender.SetControlId(txtComment, null);
            txtComment.Location = new System.Drawing.Point(114, 261);
            txtComment.Name = "txtComment";
            txtComment.Properties.ReadOnly = true;
            txtComment.Size = new System.Drawing.Size(329, 70);
            txtComment.StyleController = layoutControl2;
            txtComment.TabIndex = 24;
            txtComment.UseOptimizedRendering = true;
            // 
            // txtDeviceObjectInfo
            // 
            controlIdExtender.SetControlId(txtDeviceObjectInfo, null);
            txtDeviceObjectInfo.Location = new System.Drawing.Point(114, 233);
            txtDeviceObjectInfo.Name = "txtDeviceObjectInfo";
            txtDeviceObjectInfo.Properties.ReadOnly = true;
            txtDeviceObjectInfo.Size = new System.Drawing.Size(329, 20);
            txtDeviceObjectInfo.StyleController = layoutControl2;
            txtDeviceObjectInfo.TabIndex = 23;
            // 
            // txtDevice
            // 
            controlIdExtender.SetControlId(txtDevice, null);
            txtDevice.Location = new System.Drawing.Point(114, 205);
            txtDevice.Name = "txtDevice";
            txtDevice.Properties.ReadOnly = true;
            txtDevice.Size = new System.Drawing.Size(329, 20);
            txtDevice.StyleController = layoutControl2;
            txtDevice.TabIndex = 22;
            // 
            // txtRSAddress
            // 
            controlIdExtender.SetControlId(txtRSAddress, null);
            txtRSAddress.Location = new System.Drawing.Point(114, 395);
            txtRSAddress.Name = "txtRSAddress";
            txtRSAddress.Properties.ReadOnly = true;
            txtRSAddress.Size = new System.Drawing.Size(329, 20);
            txtRSAddress.StyleController = layoutControl2;
            txtRSAddress.TabIndex = 21;
            // 
            // txtIPAddress
            // 
            controlIdExtender.SetControlId(txtIPAddress, null);
            txtIPAddress.Location = new System.Drawing.Point(114, 367);
            txtIPAddress.Name = "txtIPAddress";
            txtIPAddress.Properties.ReadOnly = true;
            txtIPAddress.Size = new System.Drawing.Size(329, 20);
            txtIPAddress.StyleController = layoutControl2;
            txtIPAddress.TabIndex = 20;
            // 
            // txtID
            // 
            controlIdExtender.SetControlId(txtID, "ID");
            txtID.Location = new System.Drawing.Point(114, 26);
            txtID.Name = "txtID";
            txtID.Properties.ReadOnly = true;
            txtID.Size = new System.Drawing.Size(329, 20);
            txtID.StyleController = layoutControl2;
            txtID.TabIndex = 17;
            // 
            // txtName
            // 
            controlIdExtender.SetControlId(txtName, "Name");
            txtName.Location = new System.Drawing.Point(114, 54);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(329, 20);
            txtName.StyleController = layoutControl2;
            txtName.TabIndex = 16;
            txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            controlIdExtender.SetControlId(txtDescription, null);
            txtDescription.Location = new System.Drawing.Point(114, 82);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(329, 62);
            txtDescription.StyleController = layoutControl2;
            txtDescription.TabIndex = 15;
            txtDescription.Tag = "Description";
            txtDescription.UseOptimizedRendering = true;
            // 
            // txtType
            // 
            controlIdExtender.SetControlId(txtType, null);
            txtType.Location = new System.Drawing.Point(114, 339);
            txtType.Name = "txtType";
            txtType.Properties.ReadOnly = true;
            txtType.Size = new System.Drawing.Size(329, 20);
            txtType.StyleController = layoutControl2;
            txtType.TabIndex = 18;
            // 
            // lueDeviceObject
            // 
            controlIdExtender.SetControlId(lueDeviceObject, null);
            lueDeviceObject.Location = new System.Drawing.Point(114, 177);
            lueDeviceObject.Name = "lueDeviceObject";
            lueDeviceObject.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            lueDeviceObject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            lueDeviceObject.Properties.DisplayMember = "DisplayName";
            lueDeviceObject.Properties.NullText = "[select]";
            lueDeviceObject.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            lueDeviceObject.Properties.PopupFormSize = new System.Drawing.Size(500, 300);
            lueDeviceObject.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryLueRSAddress,
                repositoryLueDevice});
            lueDeviceObject.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            lueDeviceObject.Properties.ValueMember = "ID";
            lueDeviceObject.Properties.View = gridLookUpEdit1View;
            lueDeviceObject.Size = new System.Drawing.Size(329, 20);
            lueDeviceObject.StyleController = layoutControl2;
            lueDeviceObject.TabIndex = 19;
            lueDeviceObject.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LueDeviceObjectButtonClick);
            lueDeviceObject.EditValueChanged += new System.EventHandler(LueDeviceObjectEditValueChanged);
            // 
            // repositoryLueRSAddress
            // 
            repositoryLueRSAddress.AutoHeight = false;
            repositoryLueRSAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryLueRSAddress.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RSAddress", "RSAddress")});
            repositoryLueRSAddress.DisplayMember = "RSAddress";
            repositoryLueRSAddress.Name = "repositoryLueRSAddress";
            repositoryLueRSAddress.ShowHeader = false;
            repositoryLueRSAddress.ValueMember = "RSAddress";
            // 
            // repositoryLueDevice
            // 
            repositoryLueDevice.AutoHeight = false;
            repositoryLueDevice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryLueDevice.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DeviceName", "Name")});
            repositoryLueDevice.DisplayMember = "DeviceName";
            repositoryLueDevice.Name = "repositoryLueDevice";
            repositoryLueDevice.ShowHeader = false;
            repositoryLueDevice.ValueMember = "DeviceName";
            // 
            // gridLookUpEdit1View
            // 
            gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                gridColumnDevice,
                gridColumnRSAddress,
                gridColumnType,
                gridColumnDescription,
                gridColumnComment});
            gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridLookUpEdit1View.GroupCount = 1;
            gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            gridLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumnDevice, DevExpress.Data.ColumnSortOrder.Ascending)});
            gridLookUpEdit1View.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GridLookUpEdit1ViewCustomDrawRowIndicator);
            gridLookUpEdit1View.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(GridLookUpEdit1ViewRowCellStyle);
            gridLookUpEdit1View.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(GridLookUpEdit1ViewCustomColumnDisplayText);
            // 
            // gridColumnDevice
            // 
            gridColumnDevice.Caption = "Device";
            gridColumnDevice.ColumnEdit = repositoryLueDevice;
            gridColumnDevice.FieldName = "DeviceName";
            gridColumnDevice.Name = "gridColumnDevice";
            gridColumnDevice.OptionsColumn.AllowEdit = false;
            gridColumnDevice.Visible = true;
            gridColumnDevice.VisibleIndex = 0;
            gridColumnDevice.Width = 155;
            // 
            // gridColumnRSAddress
            // 
            gridColumnRSAddress.Caption = "RS Address";
            gridColumnRSAddress.ColumnEdit = repositoryLueRSAddress;
            gridColumnRSAddress.FieldName = "RSAddress";
            gridColumnRSAddress.Name = "gridColumnRSAddress";
            gridColumnRSAddress.OptionsColumn.AllowEdit = false;
            gridColumnRSAddress.Visible = true;
            gridColumnRSAddress.VisibleIndex = 0;
            gridColumnRSAddress.Width = 80;
            // 
            // gridColumnType
            // 
            gridColumnType.Caption = "Type";
            gridColumnType.FieldName = "DisplayType";
            gridColumnType.Name = "gridColumnType";
            gridColumnType.OptionsColumn.AllowEdit = false;
            gridColumnType.Visible = true;
            gridColumnType.VisibleIndex = 1;
            gridColumnType.Width = 80;
            // 
            // gridColumnDescription
            // 
            gridColumnDescription.Caption = "Description";
            gridColumnDescription.FieldName = "DisplayDescription";
            gridColumnDescription.Name = "gridColumnDescription";
            gridColumnDescription.OptionsColumn.AllowEdit = false;
            gridColumnDescription.Visible = true;
            gridColumnDescription.VisibleIndex = 2;
            gridColumnDescription.Width = 105;
            // 
            // gridColumnComment
            // 
            gridColumnComment.Caption = "Comment";
            gridColumnComment.FieldName = "Comment";
            gridColumnComment.Name = "gridColumnComment";
            gridColumnComment.OptionsColumn.AllowEdit = false;
            gridColumnComment.Visible = true;
            gridColumnComment.VisibleIndex = 3;
            gridColumnComment.Width = 105;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                groupGeneral,
                groupDeviceObject});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(450, 422);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            groupGeneral.CustomizationFormText = "groupGeneral";
            groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1,
                itemName,
                itemDescription});
            groupGeneral.Location = new System.Drawing.Point(0, 0);
            groupGeneral.Name = "groupGeneral";
            groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupGeneral.Size = new System.Drawing.Size(450, 151);
            groupGeneral.Text = "groupGeneral";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem1.Control = txtID;
            layoutControlItem1.CustomizationFormText = "ID:";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem1.Size = new System.Drawing.Size(444, 28);
            layoutControlItem1.Text = "ID:";
            layoutControlItem1.TextSize = new System.Drawing.Size(104, 13);
            // 
            // itemName
            // 
            itemName.AppearanceItemCaption.Options.UseFont = true;
            itemName.Control = txtName;
            itemName.CustomizationFormText = "Object Name:";
            itemName.Location = new System.Drawing.Point(0, 28);
            itemName.Name = "itemName";
            itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemName.Size = new System.Drawing.Size(444, 28);
            itemName.Text = "Name:";
            itemName.TextSize = new System.Drawing.Size(104, 13);
            // 
            // itemDescription
            // 
            itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            itemDescription.Control = txtDescription;
            itemDescription.CustomizationFormText = "Description:";
            itemDescription.Location = new System.Drawing.Point(0, 56);
            itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            itemDescription.MinSize = new System.Drawing.Size(128, 70);
            itemDescription.Name = "itemDescription";
            itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDescription.Size = new System.Drawing.Size(444, 70);
            itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemDescription.Text = "Description:";
            itemDescription.TextSize = new System.Drawing.Size(104, 13);
            // 
            // groupDeviceObject
            // 
            groupDeviceObject.CustomizationFormText = "groupDeviceObject";
            groupDeviceObject.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                itemDeviceObject,
                itemIPAddress,
                itemRSAddress,
                itemDeviceObjectInfo,
                itemComment,
                itemType,
                itemDevice});
            groupDeviceObject.Location = new System.Drawing.Point(0, 151);
            groupDeviceObject.Name = "groupDeviceObject";
            groupDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupDeviceObject.Size = new System.Drawing.Size(450, 271);
            groupDeviceObject.Text = "groupDeviceObject";
            // 
            // itemDeviceObject
            // 
            itemDeviceObject.Control = lueDeviceObject;
            itemDeviceObject.CustomizationFormText = "Device Object:";
            itemDeviceObject.Location = new System.Drawing.Point(0, 0);
            itemDeviceObject.Name = "itemDeviceObject";
            itemDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDeviceObject.Size = new System.Drawing.Size(444, 28);
            itemDeviceObject.Text = "Device Object:";
            itemDeviceObject.TextSize = new System.Drawing.Size(104, 13);
            // 
            // itemIPAddress
            // 
            itemIPAddress.Control = txtIPAddress;
            itemIPAddress.CustomizationFormText = "itemIPAddress";
            itemIPAddress.Location = new System.Drawing.Point(0, 190);
            itemIPAddress.Name = "itemIPAddress";
            itemIPAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemIPAddress.Size = new System.Drawing.Size(444, 28);
            itemIPAddress.Text = "itemIPAddress";
            itemIPAddress.TextSize = new System.Drawing.Size(104, 13);
            // 
            // itemRSAddress
            // 
            itemRSAddress.Control = txtRSAddress;
            itemRSAddress.CustomizationFormText = "itemRSAddress";
            itemRSAddress.Location = new System.Drawing.Point(0, 218);
            itemRSAddress.Name = "itemRSAddress";
            itemRSAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemRSAddress.Size = new System.Drawing.Size(444, 28);
            itemRSAddress.Text = "itemRSAddress";
            itemRSAddress.TextSize = new System.Drawing.Size(104, 13);
            // 
            // itemDeviceObjectInfo
            // 
            itemDeviceObjectInfo.Control = txtDeviceObjectInfo;
            itemDeviceObjectInfo.CustomizationFormText = "itemDeviceObjectInfo";
            itemDeviceObjectInfo.Location = new System.Drawing.Point(0, 56);
            itemDeviceObjectInfo.Name = "itemDeviceObjectInfo";
            itemDeviceObjectInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDeviceObjectInfo.Size = new System.Drawing.Size(444, 28);
            itemDeviceObjectInfo.Text = "itemDeviceObjectInfo";
            itemDeviceObjectInfo.TextSize = new System.Drawing.Size(104, 13);
            // 
            // itemComment
            // 
            itemComment.Control = txtComment;
            itemComment.CustomizationFormText = "itemComment";
            itemComment.Location = new System.Drawing.Point(0, 84);
            itemComment.Name = "itemComment";
            itemComment.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemComment.Size = new System.Drawing.Size(444, 78);
            itemComment.Text = "itemComment";
            itemComment.TextSize = new System.Drawing.Size(104, 13);
            // 
            // itemType
            // 
            itemType.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            itemType.AppearanceItemCaption.Options.UseFont = true;
            itemType.Control = txtType;
            itemType.CustomizationFormText = "itemType";
            itemType.Location = new System.Drawing.Point(0, 162);
            itemType.Name = "itemType";
            itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemType.Size = new System.Drawing.Size(444, 28);
            itemType.Text = "itemType";
            itemType.TextSize = new System.Drawing.Size(104, 13);
            // 
            // itemDevice
            // 
            itemDevice.Control = txtDevice;
            itemDevice.CustomizationFormText = "itemDevice";
            itemDevice.Location = new System.Drawing.Point(0, 28);
            itemDevice.Name = "itemDevice";
            itemDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDevice.Size = new System.Drawing.Size(444, 28);
            itemDevice.Text = "itemDevice";
            itemDevice.TextSize = new System.Drawing.Size(104, 13);
            // 
            // DisplayEditView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl2);
            Name = "DisplayEditView";
            Size = new System.Drawing.Size(450, 470);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtComment.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDeviceObjectInfo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDevice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtRSAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtIPAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtID.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lueDeviceObject.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryLueRSAddress).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryLueDevice).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupGeneral).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemName).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupDeviceObject).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDeviceObject).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemIPAddress).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemRSAddress).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDeviceObjectInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemComment).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemType).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDevice).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemType;
        private DevExpress.XtraLayout.LayoutControlItem itemDeviceObject;
        private DevExpress.XtraEditors.TextEdit txtDevice;
        private DevExpress.XtraEditors.TextEdit txtRSAddress;
        private DevExpress.XtraEditors.TextEdit txtIPAddress;
        private DevExpress.XtraEditors.TextEdit txtType;
        private DevExpress.XtraLayout.LayoutControlItem itemIPAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemRSAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemDevice;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup groupDeviceObject;
        private DevExpress.XtraEditors.TextEdit txtDeviceObjectInfo;
        private DevExpress.XtraLayout.LayoutControlItem itemDeviceObjectInfo;
        private DevExpress.XtraEditors.MemoEdit txtComment;
        private DevExpress.XtraLayout.LayoutControlItem itemComment;
        private DevExpress.XtraEditors.GridLookUpEdit lueDeviceObject;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDevice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRSAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLueRSAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLueDevice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnComment;
    }
}
