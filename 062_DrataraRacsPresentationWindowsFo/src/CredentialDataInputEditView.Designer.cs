namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	partial class CredentialDataInputEditView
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
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.txtComment = new DevExpress.XtraEditors.MemoEdit();
			this.txtDevice = new DevExpress.XtraEditors.TextEdit();
			this.txtRSAddress = new DevExpress.XtraEditors.TextEdit();
			this.lueDeviceObject = new DevExpress.XtraEditors.GridLookUpEdit();
			this.repositoryLueRSAddress = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryLueDevice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryLueObject = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnDevice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnRSAddress = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnObjectType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnComment = new DevExpress.XtraGrid.Columns.GridColumn();
			this.txtFirmware = new DevExpress.XtraEditors.TextEdit();
			this.txtIPAddress = new DevExpress.XtraEditors.TextEdit();
			this.txtVersion = new DevExpress.XtraEditors.TextEdit();
			this.txtID = new DevExpress.XtraEditors.TextEdit();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
			this.txtDeviceObjectInfo = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
			this.groupDeviceObject = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemDeviceObject = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemIPAddress = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemRSAddress = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemVersion = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemDeviceObjectInfo = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemFirmware = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemDevice = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemComment = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
			this.layoutControlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			this.layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDevice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRSAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueDeviceObject.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryLueRSAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryLueDevice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryLueObject)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFirmware.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVersion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDeviceObjectInfo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupDeviceObject)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDeviceObject)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemIPAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemRSAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemVersion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDeviceObjectInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemFirmware)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDevice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemComment)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.controlIdExtender.SetControlId(this.btnOK, null);
			this.btnOK.Location = new System.Drawing.Point(277, 2);
			// 
			// btnCancel
			// 
			this.controlIdExtender.SetControlId(this.btnCancel, null);
			this.btnCancel.Location = new System.Drawing.Point(367, 2);
			// 
			// layoutControlBase
			// 
			this.layoutControlBase.AllowCustomization = false;
			this.controlIdExtender.SetControlId(this.layoutControlBase, null);
			this.layoutControlBase.Location = new System.Drawing.Point(0, 466);
			this.layoutControlBase.Size = new System.Drawing.Size(455, 28);
			this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
			this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
			// 
			// lblError
			// 
			this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblError.Appearance.ImageIndex = 0;
			this.lblError.Size = new System.Drawing.Size(455, 20);
			// 
			// layoutControl2
			// 
			this.controlIdExtender.SetControlId(this.layoutControl2, null);
			this.layoutControl2.Controls.Add(this.txtComment);
			this.layoutControl2.Controls.Add(this.txtDevice);
			this.layoutControl2.Controls.Add(this.txtRSAddress);
			this.layoutControl2.Controls.Add(this.lueDeviceObject);
			this.layoutControl2.Controls.Add(this.txtFirmware);
			this.layoutControl2.Controls.Add(this.txtIPAddress);
			this.layoutControl2.Controls.Add(this.txtVersion);
			this.layoutControl2.Controls.Add(this.txtID);
			this.layoutControl2.Controls.Add(this.txtName);
			this.layoutControl2.Controls.Add(this.txtDescription);
			this.layoutControl2.Controls.Add(this.txtDeviceObjectInfo);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 20);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup1;
			this.layoutControl2.Size = new System.Drawing.Size(455, 446);
			this.layoutControl2.TabIndex = 1;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// txtComment
			// 
			this.controlIdExtender.SetControlId(this.txtComment, null);
			this.txtComment.Location = new System.Drawing.Point(114, 261);
			this.txtComment.Name = "txtComment";
			this.txtComment.Properties.ReadOnly = true;
			this.txtComment.Size = new System.Drawing.Size(334, 66);
			this.txtComment.StyleController = this.layoutControl2;
			this.txtComment.TabIndex = 26;
			this.txtComment.UseOptimizedRendering = true;
			// 
			// txtDevice
			// 
			this.controlIdExtender.SetControlId(this.txtDevice, null);
			this.txtDevice.Location = new System.Drawing.Point(114, 205);
			this.txtDevice.Name = "txtDevice";
			this.txtDevice.Properties.ReadOnly = true;
			this.txtDevice.Size = new System.Drawing.Size(334, 20);
			this.txtDevice.StyleController = this.layoutControl2;
			this.txtDevice.TabIndex = 24;
			// 
			// txtRSAddress
			// 
			this.controlIdExtender.SetControlId(this.txtRSAddress, null);
			this.txtRSAddress.Location = new System.Drawing.Point(114, 363);
			this.txtRSAddress.Name = "txtRSAddress";
			this.txtRSAddress.Properties.ReadOnly = true;
			this.txtRSAddress.Size = new System.Drawing.Size(334, 20);
			this.txtRSAddress.StyleController = this.layoutControl2;
			this.txtRSAddress.TabIndex = 23;
			// 
			// lueDeviceObject
			// 
			this.controlIdExtender.SetControlId(this.lueDeviceObject, null);
			this.lueDeviceObject.Location = new System.Drawing.Point(114, 177);
			this.lueDeviceObject.Name = "lueDeviceObject";
			this.lueDeviceObject.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.lueDeviceObject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.lueDeviceObject.Properties.DisplayMember = "DisplayName";
			this.lueDeviceObject.Properties.NullText = "[select]";
			this.lueDeviceObject.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
			this.lueDeviceObject.Properties.PopupFormSize = new System.Drawing.Size(500, 300);
			this.lueDeviceObject.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.repositoryLueRSAddress,
				this.repositoryLueDevice,
				this.repositoryLueObject});
			this.lueDeviceObject.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.lueDeviceObject.Properties.ValueMember = "ID";
			this.lueDeviceObject.Properties.View = this.gridLookUpEdit1View;
			this.lueDeviceObject.Size = new System.Drawing.Size(334, 20);
			this.lueDeviceObject.StyleController = this.layoutControl2;
			this.lueDeviceObject.TabIndex = 19;
			this.lueDeviceObject.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueDeviceObjectPropertiesButtonClick);
			this.lueDeviceObject.EditValueChanged += new System.EventHandler(this.LueDeviceObjectEditValueChanged);
			// 
			// repositoryLueRSAddress
			// 
			this.repositoryLueRSAddress.AutoHeight = false;
			this.repositoryLueRSAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryLueRSAddress.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RSAddress", "RSAddress")});
			this.repositoryLueRSAddress.DisplayMember = "RSAddress";
			this.repositoryLueRSAddress.Name = "repositoryLueRSAddress";
			this.repositoryLueRSAddress.ShowHeader = false;
			this.repositoryLueRSAddress.ValueMember = "RSAddress";
			// 
			// repositoryLueDevice
			// 
			this.repositoryLueDevice.AutoHeight = false;
			this.repositoryLueDevice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryLueDevice.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DeviceName", "Name")});
			this.repositoryLueDevice.DisplayMember = "DeviceName";
			this.repositoryLueDevice.Name = "repositoryLueDevice";
			this.repositoryLueDevice.ShowHeader = false;
			this.repositoryLueDevice.ValueMember = "DeviceName";
			// 
			// repositoryLueObject
			// 
			this.repositoryLueObject.AutoHeight = false;
			this.repositoryLueObject.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryLueObject.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ObjectName", "Name")});
			this.repositoryLueObject.DisplayMember = "ObjectName";
			this.repositoryLueObject.Name = "repositoryLueObject";
			this.repositoryLueObject.ShowHeader = false;
			this.repositoryLueObject.ValueMember = "ObjectName";
			// 
			// gridLookUpEdit1View
			// 
			this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.gridColumnDevice,
				this.gridColumnRSAddress,
				this.gridColumnObjectType,
				this.gridColumnDescription,
				this.gridColumnComment});
			this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridLookUpEdit1View.GroupCount = 1;
			this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
			this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
			this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			this.gridLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
				new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnDevice, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gridLookUpEdit1View.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridLookUpEdit1ViewCustomDrawRowIndicator);
			this.gridLookUpEdit1View.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridLookUpEdit1ViewRowCellStyle);
			this.gridLookUpEdit1View.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridLookUpEdit1ViewCustomColumnDisplayText);
			// 
			// gridColumnDevice
			// 
			this.gridColumnDevice.Caption = "Device";
			this.gridColumnDevice.ColumnEdit = this.repositoryLueDevice;
			this.gridColumnDevice.FieldName = "DeviceName";
			this.gridColumnDevice.Name = "gridColumnDevice";
			this.gridColumnDevice.OptionsColumn.AllowEdit = false;
			this.gridColumnDevice.Visible = true;
			this.gridColumnDevice.VisibleIndex = 0;
			this.gridColumnDevice.Width = 309;
			// 
			// gridColumnRSAddress
			// 
			this.gridColumnRSAddress.Caption = "RS Address";
			this.gridColumnRSAddress.ColumnEdit = this.repositoryLueRSAddress;
			this.gridColumnRSAddress.FieldName = "RSAddress";
			this.gridColumnRSAddress.Name = "gridColumnRSAddress";
			this.gridColumnRSAddress.OptionsColumn.AllowEdit = false;
			this.gridColumnRSAddress.Visible = true;
			this.gridColumnRSAddress.VisibleIndex = 0;
			this.gridColumnRSAddress.Width = 271;
			// 
			// gridColumnObjectType
			// 
			this.gridColumnObjectType.Caption = "Type";
			this.gridColumnObjectType.FieldName = "DisplayType";
			this.gridColumnObjectType.Name = "gridColumnObjectType";
			this.gridColumnObjectType.OptionsColumn.AllowEdit = false;
			this.gridColumnObjectType.Visible = true;
			this.gridColumnObjectType.VisibleIndex = 1;
			this.gridColumnObjectType.Width = 302;
			// 
			// gridColumnDescription
			// 
			this.gridColumnDescription.Caption = "Description";
			this.gridColumnDescription.FieldName = "DisplayDescription";
			this.gridColumnDescription.Name = "gridColumnDescription";
			this.gridColumnDescription.OptionsColumn.AllowEdit = false;
			this.gridColumnDescription.Visible = true;
			this.gridColumnDescription.VisibleIndex = 2;
			this.gridColumnDescription.Width = 305;
			// 
			// gridColumnComment
			// 
			this.gridColumnComment.Caption = "Comment";
			this.gridColumnComment.FieldName = "Comment";
			this.gridColumnComment.Name = "gridColumnComment";
			this.gridColumnComment.OptionsColumn.AllowEdit = false;
			this.gridColumnComment.Visible = true;
			this.gridColumnComment.VisibleIndex = 3;
			this.gridColumnComment.Width = 286;
			// 
			// txtFirmware
			// 
			this.controlIdExtender.SetControlId(this.txtFirmware, "Firmware");
			this.txtFirmware.Location = new System.Drawing.Point(114, 419);
			this.txtFirmware.Name = "txtFirmware";
			this.txtFirmware.Properties.ReadOnly = true;
			this.txtFirmware.Size = new System.Drawing.Size(334, 20);
			this.txtFirmware.StyleController = this.layoutControl2;
			this.txtFirmware.TabIndex = 21;
			// 
			// txtIPAddress
			// 
			this.controlIdExtender.SetControlId(this.txtIPAddress, "Address");
			this.txtIPAddress.Location = new System.Drawing.Point(114, 335);
			this.txtIPAddress.Name = "txtIPAddress";
			this.txtIPAddress.Properties.ReadOnly = true;
			this.txtIPAddress.Size = new System.Drawing.Size(334, 20);
			this.txtIPAddress.StyleController = this.layoutControl2;
			this.txtIPAddress.TabIndex = 20;
			// 
			// txtVersion
			// 
			this.controlIdExtender.SetControlId(this.txtVersion, "Version");
			this.txtVersion.Location = new System.Drawing.Point(114, 391);
			this.txtVersion.Name = "txtVersion";
			this.txtVersion.Properties.ReadOnly = true;
			this.txtVersion.Size = new System.Drawing.Size(334, 20);
			this.txtVersion.StyleController = this.layoutControl2;
			this.txtVersion.TabIndex = 19;
			// 
			// txtID
			// 
			this.controlIdExtender.SetControlId(this.txtID, "ID");
			this.txtID.Location = new System.Drawing.Point(114, 26);
			this.txtID.Name = "txtID";
			this.txtID.Properties.ReadOnly = true;
			this.txtID.Size = new System.Drawing.Size(334, 20);
			this.txtID.StyleController = this.layoutControl2;
			this.txtID.TabIndex = 17;
			// 
			// txtName
			// 
			this.controlIdExtender.SetControlId(this.txtName, "Name");
			this.txtName.Location = new System.Drawing.Point(114, 54);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(334, 20);
			this.txtName.StyleController = this.layoutControl2;
			this.txtName.TabIndex = 16;
			this.txtName.Tag = "Name";
			// 
			// txtDescription
			// 
			this.controlIdExtender.SetControlId(this.txtDescription, null);
			this.txtDescription.Location = new System.Drawing.Point(114, 82);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(334, 62);
			this.txtDescription.StyleController = this.layoutControl2;
			this.txtDescription.TabIndex = 15;
			this.txtDescription.Tag = "Description";
			this.txtDescription.UseOptimizedRendering = true;
			// 
			// txtDeviceObjectInfo
			// 
			this.controlIdExtender.SetControlId(this.txtDeviceObjectInfo, null);
			this.txtDeviceObjectInfo.Location = new System.Drawing.Point(114, 233);
			this.txtDeviceObjectInfo.Name = "txtDeviceObjectInfo";
			this.txtDeviceObjectInfo.Properties.ReadOnly = true;
			this.txtDeviceObjectInfo.Size = new System.Drawing.Size(334, 20);
			this.txtDeviceObjectInfo.StyleController = this.layoutControl2;
			this.txtDeviceObjectInfo.TabIndex = 25;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.groupGeneral,
				this.groupDeviceObject});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(455, 446);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// groupGeneral
			// 
			this.groupGeneral.CustomizationFormText = "groupGeneral";
			this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.itemID,
				this.itemName,
				this.itemDescription});
			this.groupGeneral.Location = new System.Drawing.Point(0, 0);
			this.groupGeneral.Name = "groupGeneral";
			this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.groupGeneral.Size = new System.Drawing.Size(455, 151);
			this.groupGeneral.Text = "groupGeneral";
			// 
			// itemID
			// 
			this.itemID.AppearanceItemCaption.Options.UseFont = true;
			this.itemID.Control = this.txtID;
			this.itemID.CustomizationFormText = "ID:";
			this.itemID.Location = new System.Drawing.Point(0, 0);
			this.itemID.Name = "itemID";
			this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemID.Size = new System.Drawing.Size(449, 28);
			this.itemID.Text = "ID:";
			this.itemID.TextSize = new System.Drawing.Size(104, 13);
			// 
			// itemName
			// 
			this.itemName.AppearanceItemCaption.Options.UseFont = true;
			this.itemName.Control = this.txtName;
			this.itemName.CustomizationFormText = "Object Name:";
			this.itemName.Location = new System.Drawing.Point(0, 28);
			this.itemName.Name = "itemName";
			this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemName.Size = new System.Drawing.Size(449, 28);
			this.itemName.Text = "Name:";
			this.itemName.TextSize = new System.Drawing.Size(104, 13);
			// 
			// itemDescription
			// 
			this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
			this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.itemDescription.Control = this.txtDescription;
			this.itemDescription.CustomizationFormText = "Description:";
			this.itemDescription.Location = new System.Drawing.Point(0, 56);
			this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
			this.itemDescription.MinSize = new System.Drawing.Size(126, 70);
			this.itemDescription.Name = "itemDescription";
			this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDescription.Size = new System.Drawing.Size(449, 70);
			this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.itemDescription.Text = "Description:";
			this.itemDescription.TextSize = new System.Drawing.Size(104, 13);
			// 
			// groupDeviceObject
			// 
			this.groupDeviceObject.CustomizationFormText = "groupDeviceObject";
			this.groupDeviceObject.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.itemDeviceObject,
				this.itemIPAddress,
				this.itemRSAddress,
				this.itemVersion,
				this.itemDeviceObjectInfo,
				this.itemFirmware,
				this.itemDevice,
				this.itemComment});
			this.groupDeviceObject.Location = new System.Drawing.Point(0, 151);
			this.groupDeviceObject.Name = "groupDeviceObject";
			this.groupDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.groupDeviceObject.Size = new System.Drawing.Size(455, 295);
			this.groupDeviceObject.Text = "groupDeviceObject";
			// 
			// itemDeviceObject
			// 
			this.itemDeviceObject.Control = this.lueDeviceObject;
			this.itemDeviceObject.CustomizationFormText = "Device Object:";
			this.itemDeviceObject.Location = new System.Drawing.Point(0, 0);
			this.itemDeviceObject.Name = "itemDeviceObject";
			this.itemDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDeviceObject.Size = new System.Drawing.Size(449, 28);
			this.itemDeviceObject.Text = "Device Object:";
			this.itemDeviceObject.TextSize = new System.Drawing.Size(104, 13);
			// 
			// itemIPAddress
			// 
			this.itemIPAddress.Control = this.txtIPAddress;
			this.itemIPAddress.CustomizationFormText = "itemIPAddress";
			this.itemIPAddress.Location = new System.Drawing.Point(0, 158);
			this.itemIPAddress.Name = "itemIPAddress";
			this.itemIPAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemIPAddress.Size = new System.Drawing.Size(449, 28);
			this.itemIPAddress.Text = "itemIPAddress";
			this.itemIPAddress.TextSize = new System.Drawing.Size(104, 13);
			// 
			// itemRSAddress
			// 
			this.itemRSAddress.Control = this.txtRSAddress;
			this.itemRSAddress.CustomizationFormText = "itemRSAddress";
			this.itemRSAddress.Location = new System.Drawing.Point(0, 186);
			this.itemRSAddress.Name = "itemRSAddress";
			this.itemRSAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemRSAddress.Size = new System.Drawing.Size(449, 28);
			this.itemRSAddress.Text = "itemRSAddress";
			this.itemRSAddress.TextSize = new System.Drawing.Size(104, 13);
			// 
			// itemVersion
			// 
			this.itemVersion.Control = this.txtVersion;
			this.itemVersion.CustomizationFormText = "Version:";
			this.itemVersion.Location = new System.Drawing.Point(0, 214);
			this.itemVersion.Name = "itemVersion";
			this.itemVersion.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemVersion.Size = new System.Drawing.Size(449, 28);
			this.itemVersion.Text = "Version:";
			this.itemVersion.TextSize = new System.Drawing.Size(104, 13);
			// 
			// itemDeviceObjectInfo
			// 
			this.itemDeviceObjectInfo.Control = this.txtDeviceObjectInfo;
			this.itemDeviceObjectInfo.CustomizationFormText = "itemDeviceObjectInfo";
			this.itemDeviceObjectInfo.Location = new System.Drawing.Point(0, 56);
			this.itemDeviceObjectInfo.Name = "itemDeviceObjectInfo";
			this.itemDeviceObjectInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDeviceObjectInfo.Size = new System.Drawing.Size(449, 28);
			this.itemDeviceObjectInfo.Text = "itemDeviceObjectInfo";
			this.itemDeviceObjectInfo.TextSize = new System.Drawing.Size(104, 13);
			// 
			// itemFirmware
			// 
			this.itemFirmware.Control = this.txtFirmware;
			this.itemFirmware.CustomizationFormText = "Firmware:";
			this.itemFirmware.Location = new System.Drawing.Point(0, 242);
			this.itemFirmware.Name = "itemFirmware";
			this.itemFirmware.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemFirmware.Size = new System.Drawing.Size(449, 28);
			this.itemFirmware.Text = "Firmware:";
			this.itemFirmware.TextSize = new System.Drawing.Size(104, 13);
			// 
			// itemDevice
			// 
			this.itemDevice.Control = this.txtDevice;
			this.itemDevice.CustomizationFormText = "itemDevice";
			this.itemDevice.Location = new System.Drawing.Point(0, 28);
			this.itemDevice.Name = "itemDevice";
			this.itemDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDevice.Size = new System.Drawing.Size(449, 28);
			this.itemDevice.Text = "itemDevice";
			this.itemDevice.TextSize = new System.Drawing.Size(104, 13);
			// 
			// itemComment
			// 
			this.itemComment.Control = this.txtComment;
			this.itemComment.CustomizationFormText = "itemComment";
			this.itemComment.Location = new System.Drawing.Point(0, 84);
			this.itemComment.Name = "itemComment";
			this.itemComment.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemComment.Size = new System.Drawing.Size(449, 74);
			this.itemComment.Text = "itemComment";
			this.itemComment.TextSize = new System.Drawing.Size(104, 13);
			// 
			// CredentialDataInputEditView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Controls.Add(this.layoutControl2);
			this.Name = "CredentialDataInputEditView";
			this.Size = new System.Drawing.Size(455, 494);
			this.Controls.SetChildIndex(this.layoutControlBase, 0);
			this.Controls.SetChildIndex(this.lblError, 0);
			this.Controls.SetChildIndex(this.layoutControl2, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
			this.layoutControlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
			this.layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDevice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRSAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueDeviceObject.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryLueRSAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryLueDevice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryLueObject)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFirmware.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVersion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDeviceObjectInfo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupDeviceObject)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDeviceObject)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemIPAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemRSAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemVersion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDeviceObjectInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemFirmware)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDevice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemComment)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.MemoEdit txtDescription;
		private DevExpress.XtraLayout.LayoutControlItem itemDescription;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraLayout.LayoutControlItem itemName;
		private DevExpress.XtraEditors.TextEdit txtID;
		private DevExpress.XtraLayout.LayoutControlItem itemID;
		private DevExpress.XtraEditors.TextEdit txtFirmware;
		private DevExpress.XtraEditors.TextEdit txtIPAddress;
		private DevExpress.XtraEditors.TextEdit txtVersion;
		private DevExpress.XtraLayout.LayoutControlItem itemVersion;
		private DevExpress.XtraLayout.LayoutControlItem itemIPAddress;
		private DevExpress.XtraLayout.LayoutControlItem itemFirmware;
		private DevExpress.XtraLayout.LayoutControlItem itemDeviceObject;
		private DevExpress.XtraEditors.TextEdit txtDevice;
		private DevExpress.XtraEditors.TextEdit txtRSAddress;
		private DevExpress.XtraLayout.LayoutControlItem itemRSAddress;
		private DevExpress.XtraLayout.LayoutControlItem itemDevice;
		private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
		private DevExpress.XtraLayout.LayoutControlGroup groupDeviceObject;
		private DevExpress.XtraLayout.LayoutControlItem itemDeviceObjectInfo;
		private DevExpress.XtraEditors.TextEdit txtDeviceObjectInfo;
		private DevExpress.XtraEditors.MemoEdit txtComment;
		private DevExpress.XtraLayout.LayoutControlItem itemComment;
		private DevExpress.XtraEditors.GridLookUpEdit lueDeviceObject;
		private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDevice;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnRSAddress;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLueRSAddress;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLueDevice;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLueObject;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescription;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnObjectType;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnComment;
	}
}
