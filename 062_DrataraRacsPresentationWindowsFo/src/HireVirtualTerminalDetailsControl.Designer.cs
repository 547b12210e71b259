namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class HireVirtualTerminalDetailsControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        internal DevExpress.XtraEditors.TextEdit txtName;
        internal DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemDevice;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        internal DevExpress.XtraEditors.GridLookUpEdit lueDevice;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCredentialDataInput;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDeviceName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLueRSAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLueDevice;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLueObject;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescription;
        internal DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlGroup groupConfiguration;
        private DevExpress.XtraEditors.SpinEdit spinUserAuthorizationTimeout;
        private DevExpress.XtraEditors.SpinEdit spinAssetReadTimeout;
        private DevExpress.XtraLayout.LayoutControlItem itemAssetReadTimeout;
        private DevExpress.XtraLayout.LayoutControlItem itemUserAuthorizationTimeout;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDeviceAddress;
        private DevExpress.XtraEditors.CheckEdit checkAutoReturnOnAssetIdentified;
        private DevExpress.XtraEditors.CheckEdit checkAutoHireOnUserIdentified;
        private DevExpress.XtraLayout.LayoutControlItem itemAutoHireOnUserIdentified;
        private DevExpress.XtraLayout.LayoutControlItem itemAutoReturnOnAssetIdentified;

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
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.checkAutoReturnOnAssetIdentified = new DevExpress.XtraEditors.CheckEdit();
            this.checkAutoHireOnUserIdentified = new DevExpress.XtraEditors.CheckEdit();
            this.spinUserAuthorizationTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.spinAssetReadTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.lueDevice = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridViewCredentialDataInput = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupConfiguration = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDevice = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAssetReadTimeout = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemUserAuthorizationTimeout = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAutoHireOnUserIdentified = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAutoReturnOnAssetIdentified = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumnDeviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDeviceAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryLueRSAddress = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryLueDevice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryLueObject = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoReturnOnAssetIdentified.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoHireOnUserIdentified.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinUserAuthorizationTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinAssetReadTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCredentialDataInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAssetReadTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUserAuthorizationTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutoHireOnUserIdentified)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutoReturnOnAssetIdentified)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueRSAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueObject)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.checkAutoReturnOnAssetIdentified);
            this.layoutControl2.Controls.Add(this.checkAutoHireOnUserIdentified);
            this.layoutControl2.Controls.Add(this.spinUserAuthorizationTimeout);
            this.layoutControl2.Controls.Add(this.spinAssetReadTimeout);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.lueDevice);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(459, 325);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // checkAutoReturnOnAssetIdentified
            // 
            this.checkAutoReturnOnAssetIdentified.Location = new System.Drawing.Point(184, 300);
            this.checkAutoReturnOnAssetIdentified.Name = "checkAutoReturnOnAssetIdentified";
            this.checkAutoReturnOnAssetIdentified.Properties.Caption = "";
            this.checkAutoReturnOnAssetIdentified.Size = new System.Drawing.Size(266, 20);
            this.checkAutoReturnOnAssetIdentified.StyleController = this.layoutControl2;
            this.checkAutoReturnOnAssetIdentified.TabIndex = 26;
            // 
            // checkAutoHireOnUserIdentified
            // 
            this.checkAutoHireOnUserIdentified.Location = new System.Drawing.Point(184, 272);
            this.checkAutoHireOnUserIdentified.Name = "checkAutoHireOnUserIdentified";
            this.checkAutoHireOnUserIdentified.Properties.Caption = "";
            this.checkAutoHireOnUserIdentified.Size = new System.Drawing.Size(266, 20);
            this.checkAutoHireOnUserIdentified.StyleController = this.layoutControl2;
            this.checkAutoHireOnUserIdentified.TabIndex = 25;
            // 
            // spinUserAuthorizationTimeout
            // 
            this.spinUserAuthorizationTimeout.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinUserAuthorizationTimeout.Location = new System.Drawing.Point(184, 216);
            this.spinUserAuthorizationTimeout.Name = "spinUserAuthorizationTimeout";
            this.spinUserAuthorizationTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinUserAuthorizationTimeout.Properties.IsFloatValue = false;
            this.spinUserAuthorizationTimeout.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.spinUserAuthorizationTimeout.Properties.MaskSettings.Set("allowBlankInput", true);
            this.spinUserAuthorizationTimeout.Properties.MaskSettings.Set("mask", "\\d+");
            this.spinUserAuthorizationTimeout.Size = new System.Drawing.Size(266, 20);
            this.spinUserAuthorizationTimeout.StyleController = this.layoutControl2;
            this.spinUserAuthorizationTimeout.TabIndex = 24;
            // 
            // spinAssetReadTimeout
            // 
            this.spinAssetReadTimeout.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinAssetReadTimeout.Location = new System.Drawing.Point(184, 244);
            this.spinAssetReadTimeout.Name = "spinAssetReadTimeout";
            this.spinAssetReadTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinAssetReadTimeout.Properties.IsFloatValue = false;
            this.spinAssetReadTimeout.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.spinAssetReadTimeout.Properties.MaskSettings.Set("allowBlankInput", true);
            this.spinAssetReadTimeout.Properties.MaskSettings.Set("mask", "\\d+");
            this.spinAssetReadTimeout.Size = new System.Drawing.Size(266, 20);
            this.spinAssetReadTimeout.StyleController = this.layoutControl2;
            this.spinAssetReadTimeout.TabIndex = 23;
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(78, 30);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(372, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 20;
            // 
            // lueDevice
            // 
            this.lueDevice.EditValue = "";
            this.lueDevice.Location = new System.Drawing.Point(184, 188);
            this.lueDevice.Name = "lueDevice";
            this.lueDevice.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueDevice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueDevice.Properties.DisplayMember = "DisplayName";
            this.lueDevice.Properties.NullText = "";
            this.lueDevice.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lueDevice.Properties.PopupFormSize = new System.Drawing.Size(500, 300);
            this.lueDevice.Properties.PopupView = this.gridViewCredentialDataInput;
            this.lueDevice.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryLueRSAddress,
            this.repositoryLueDevice,
            this.repositoryLueObject});
            this.lueDevice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueDevice.Properties.ValueMember = "ID";
            this.lueDevice.Size = new System.Drawing.Size(266, 20);
            this.lueDevice.StyleController = this.layoutControl2;
            this.lueDevice.TabIndex = 19;
            this.lueDevice.Tag = "Device";
            this.lueDevice.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueDeviceObjectButtonClick);
            // 
            // gridViewCredentialDataInput
            // 
            this.gridViewCredentialDataInput.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDeviceName,
            this.gridColumnDeviceAddress,
            this.gridColumnDescription});
            this.gridViewCredentialDataInput.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewCredentialDataInput.Name = "gridViewCredentialDataInput";
            this.gridViewCredentialDataInput.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCredentialDataInput.OptionsView.ShowAutoFilterRow = true;
            this.gridViewCredentialDataInput.OptionsView.ShowGroupPanel = false;
            this.gridViewCredentialDataInput.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridLookUpEdit1ViewCustomDrawRowIndicator);
            this.gridViewCredentialDataInput.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridLookUpEdit1ViewRowCellStyle);
            this.gridViewCredentialDataInput.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridLookUpEdit1ViewCustomColumnDisplayText);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(78, 58);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(372, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 16;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(78, 86);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(372, 63);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Tag = "Description";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupConfiguration});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(459, 325);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemID,
            this.itemDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupGeneral.Size = new System.Drawing.Size(459, 158);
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
            this.itemName.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemID
            // 
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(449, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.MinSize = new System.Drawing.Size(87, 24);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(449, 71);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // groupConfiguration
            // 
            this.groupConfiguration.CustomizationFormText = "groupConfiguration";
            this.groupConfiguration.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDevice,
            this.itemAssetReadTimeout,
            this.itemUserAuthorizationTimeout,
            this.itemAutoHireOnUserIdentified,
            this.itemAutoReturnOnAssetIdentified});
            this.groupConfiguration.Location = new System.Drawing.Point(0, 158);
            this.groupConfiguration.Name = "groupConfiguration";
            this.groupConfiguration.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupConfiguration.Size = new System.Drawing.Size(459, 167);
            // 
            // itemDevice
            // 
            this.itemDevice.Control = this.lueDevice;
            this.itemDevice.CustomizationFormText = "itemDevice";
            this.itemDevice.Location = new System.Drawing.Point(0, 0);
            this.itemDevice.MaxSize = new System.Drawing.Size(0, 28);
            this.itemDevice.MinSize = new System.Drawing.Size(166, 28);
            this.itemDevice.Name = "itemDevice";
            this.itemDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDevice.Size = new System.Drawing.Size(449, 28);
            this.itemDevice.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDevice.TextSize = new System.Drawing.Size(163, 13);
            // 
            // itemAssetReadTimeout
            // 
            this.itemAssetReadTimeout.Control = this.spinAssetReadTimeout;
            this.itemAssetReadTimeout.CustomizationFormText = "itemAssetReadTimeout";
            this.itemAssetReadTimeout.Location = new System.Drawing.Point(0, 56);
            this.itemAssetReadTimeout.Name = "itemAssetReadTimeout";
            this.itemAssetReadTimeout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAssetReadTimeout.Size = new System.Drawing.Size(449, 28);
            this.itemAssetReadTimeout.TextSize = new System.Drawing.Size(163, 13);
            // 
            // itemUserAuthorizationTimeout
            // 
            this.itemUserAuthorizationTimeout.Control = this.spinUserAuthorizationTimeout;
            this.itemUserAuthorizationTimeout.CustomizationFormText = "itemUserAuthorizationTimeout";
            this.itemUserAuthorizationTimeout.Location = new System.Drawing.Point(0, 28);
            this.itemUserAuthorizationTimeout.Name = "itemUserAuthorizationTimeout";
            this.itemUserAuthorizationTimeout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemUserAuthorizationTimeout.Size = new System.Drawing.Size(449, 28);
            this.itemUserAuthorizationTimeout.TextSize = new System.Drawing.Size(163, 13);
            // 
            // itemAutoHireOnUserIdentified
            // 
            this.itemAutoHireOnUserIdentified.Control = this.checkAutoHireOnUserIdentified;
            this.itemAutoHireOnUserIdentified.CustomizationFormText = "itemAutoHireOnUserIdentified";
            this.itemAutoHireOnUserIdentified.Location = new System.Drawing.Point(0, 84);
            this.itemAutoHireOnUserIdentified.Name = "itemAutoHireOnUserIdentified";
            this.itemAutoHireOnUserIdentified.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAutoHireOnUserIdentified.Size = new System.Drawing.Size(449, 28);
            this.itemAutoHireOnUserIdentified.TextSize = new System.Drawing.Size(163, 13);
            // 
            // itemAutoReturnOnAssetIdentified
            // 
            this.itemAutoReturnOnAssetIdentified.Control = this.checkAutoReturnOnAssetIdentified;
            this.itemAutoReturnOnAssetIdentified.CustomizationFormText = "itemAutoReturnOnAssetIdentified";
            this.itemAutoReturnOnAssetIdentified.Location = new System.Drawing.Point(0, 112);
            this.itemAutoReturnOnAssetIdentified.MaxSize = new System.Drawing.Size(0, 26);
            this.itemAutoReturnOnAssetIdentified.MinSize = new System.Drawing.Size(1, 1);
            this.itemAutoReturnOnAssetIdentified.Name = "itemAutoReturnOnAssetIdentified";
            this.itemAutoReturnOnAssetIdentified.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAutoReturnOnAssetIdentified.Size = new System.Drawing.Size(449, 24);
            this.itemAutoReturnOnAssetIdentified.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemAutoReturnOnAssetIdentified.TextSize = new System.Drawing.Size(163, 13);
            // 
            // gridColumnDeviceName
            // 
            this.gridColumnDeviceName.Caption = "Device";
            this.gridColumnDeviceName.FieldName = "DisplayName";
            this.gridColumnDeviceName.Name = "gridColumnDeviceName";
            this.gridColumnDeviceName.OptionsColumn.AllowEdit = false;
            this.gridColumnDeviceName.Visible = true;
            this.gridColumnDeviceName.VisibleIndex = 0;
            this.gridColumnDeviceName.Width = 247;
            // 
            // gridColumnDeviceAddress
            // 
            this.gridColumnDeviceAddress.Caption = "Address";
            this.gridColumnDeviceAddress.FieldName = "ExternalAddress";
            this.gridColumnDeviceAddress.Name = "gridColumnDeviceAddress";
            this.gridColumnDeviceAddress.OptionsColumn.AllowEdit = false;
            this.gridColumnDeviceAddress.Visible = true;
            this.gridColumnDeviceAddress.VisibleIndex = 1;
            this.gridColumnDeviceAddress.Width = 398;
            // 
            // gridColumnDescription
            // 
            this.gridColumnDescription.Caption = "Description";
            this.gridColumnDescription.FieldName = "DisplayDescription";
            this.gridColumnDescription.Name = "gridColumnDescription";
            this.gridColumnDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnDescription.Visible = true;
            this.gridColumnDescription.VisibleIndex = 2;
            this.gridColumnDescription.Width = 519;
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
            // HireVirtualTerminalDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl2);
            this.Name = "HireVirtualTerminalDetailsControl";
            this.Size = new System.Drawing.Size(459, 325);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoReturnOnAssetIdentified.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoHireOnUserIdentified.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinUserAuthorizationTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinAssetReadTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCredentialDataInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAssetReadTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUserAuthorizationTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutoHireOnUserIdentified)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutoReturnOnAssetIdentified)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueRSAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueObject)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
