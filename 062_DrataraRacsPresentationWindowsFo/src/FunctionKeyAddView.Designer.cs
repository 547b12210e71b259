namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class FunctionKeyAddView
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.repositoryLueDeviceGridColumn = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryLueRSAddressGridColumn = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbPressType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.spinFunctionLimit = new DevExpress.XtraEditors.SpinEdit();
            this.checkMultifunctionKey = new DevExpress.XtraEditors.CheckEdit();
            this.lueBelongsTo = new DevExpress.XtraEditors.LookUpEdit();
            this.lueActivitySchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.iCBXFunctionKey = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtComment = new DevExpress.XtraEditors.MemoEdit();
            this.txtDeviceObjectInfo = new DevExpress.XtraEditors.TextEdit();
            this.txtRSAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtIPAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtDevice = new DevExpress.XtraEditors.TextEdit();
            this.lueDeviceObject = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryLueDevice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnRSAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryLueRSAddress = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtType = new DevExpress.XtraEditors.TextEdit();
            this.checkRegisterEventOnUsed = new DevExpress.XtraEditors.CheckEdit();
            this.lueUsedEvent = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAdditionalSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemActivitySchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBelongsTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMultifunctionInput = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFunctionLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPressType = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupEventLog = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemRegisterEventOnUsed = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemUsedEvent = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupDeviceObject = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDeviceObject = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIPAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRSAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDeviceObjectInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDevice = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemComment = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFunctionKey = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueDeviceGridColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueRSAddressGridColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPressType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFunctionLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMultifunctionKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBelongsTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueActivitySchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCBXFunctionKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceObjectInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRSAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDeviceObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueRSAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnUsed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUsedEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivitySchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBelongsTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMultifunctionInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPressType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEventLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegisterEventOnUsed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUsedEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDeviceObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRSAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObjectInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionKey)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(342, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(432, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 482);
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new System.Drawing.Size(520, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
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
            this.lblError.Size = new System.Drawing.Size(520, 20);
            // 
            // repositoryLueDeviceGridColumn
            // 
            this.repositoryLueDeviceGridColumn.AutoHeight = false;
            this.repositoryLueDeviceGridColumn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryLueDeviceGridColumn.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DeviceName", "Name")});
            this.repositoryLueDeviceGridColumn.DisplayMember = "DeviceName";
            this.repositoryLueDeviceGridColumn.Name = "repositoryLueDeviceGridColumn";
            this.repositoryLueDeviceGridColumn.ShowHeader = false;
            this.repositoryLueDeviceGridColumn.ValueMember = "DeviceName";
            // 
            // repositoryLueRSAddressGridColumn
            // 
            this.repositoryLueRSAddressGridColumn.AutoHeight = false;
            this.repositoryLueRSAddressGridColumn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryLueRSAddressGridColumn.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RSAddress", "RSAddress")});
            this.repositoryLueRSAddressGridColumn.DisplayMember = "RSAddress";
            this.repositoryLueRSAddressGridColumn.Name = "repositoryLueRSAddressGridColumn";
            this.repositoryLueRSAddressGridColumn.ShowHeader = false;
            this.repositoryLueRSAddressGridColumn.ValueMember = "RSAddress";
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.cmbPressType);
            this.layoutControl2.Controls.Add(this.spinFunctionLimit);
            this.layoutControl2.Controls.Add(this.checkMultifunctionKey);
            this.layoutControl2.Controls.Add(this.lueBelongsTo);
            this.layoutControl2.Controls.Add(this.lueActivitySchedule);
            this.layoutControl2.Controls.Add(this.iCBXFunctionKey);
            this.layoutControl2.Controls.Add(this.txtComment);
            this.layoutControl2.Controls.Add(this.txtDeviceObjectInfo);
            this.layoutControl2.Controls.Add(this.txtRSAddress);
            this.layoutControl2.Controls.Add(this.txtIPAddress);
            this.layoutControl2.Controls.Add(this.txtDevice);
            this.layoutControl2.Controls.Add(this.lueDeviceObject);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.txtType);
            this.layoutControl2.Controls.Add(this.checkRegisterEventOnUsed);
            this.layoutControl2.Controls.Add(this.lueUsedEvent);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(825, 312, 967, 400);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(520, 462);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cmbPressType
            // 
            this.controlIdExtender.SetControlId(this.cmbPressType, null);
            this.cmbPressType.Location = new System.Drawing.Point(114, 527);
            this.cmbPressType.Name = "cmbPressType";
            this.cmbPressType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPressType.Size = new System.Drawing.Size(309, 20);
            this.cmbPressType.StyleController = this.layoutControl2;
            this.cmbPressType.TabIndex = 31;
            this.cmbPressType.SelectedIndexChanged += new System.EventHandler(this.CmbPressTypeSelectedIndexChanged);
            // 
            // spinFunctionLimit
            // 
            this.controlIdExtender.SetControlId(this.spinFunctionLimit, "FunctionLimit");
            this.spinFunctionLimit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinFunctionLimit.Enabled = false;
            this.spinFunctionLimit.Location = new System.Drawing.Point(114, 499);
            this.spinFunctionLimit.Name = "spinFunctionLimit";
            this.spinFunctionLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinFunctionLimit.Properties.IsFloatValue = false;
            this.spinFunctionLimit.Properties.Mask.EditMask = "\\d+";
            this.spinFunctionLimit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spinFunctionLimit.Properties.MaxLength = 4;
            this.spinFunctionLimit.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinFunctionLimit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinFunctionLimit.Size = new System.Drawing.Size(309, 20);
            this.spinFunctionLimit.StyleController = this.layoutControl2;
            this.spinFunctionLimit.TabIndex = 30;
            this.spinFunctionLimit.Tag = "FunctionLimit";
            // 
            // checkMultifunctionKey
            // 
            this.checkMultifunctionKey.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkMultifunctionKey, null);
            this.checkMultifunctionKey.Location = new System.Drawing.Point(114, 472);
            this.checkMultifunctionKey.Name = "checkMultifunctionKey";
            this.checkMultifunctionKey.Properties.Caption = "";
            this.checkMultifunctionKey.Size = new System.Drawing.Size(309, 20);
            this.checkMultifunctionKey.StyleController = this.layoutControl2;
            this.checkMultifunctionKey.TabIndex = 29;
            this.checkMultifunctionKey.CheckedChanged += new System.EventHandler(this.CheckMultifunctionKeyCheckedChanged);
            // 
            // lueBelongsTo
            // 
            this.controlIdExtender.SetControlId(this.lueBelongsTo, null);
            this.lueBelongsTo.Location = new System.Drawing.Point(114, 444);
            this.lueBelongsTo.Name = "lueBelongsTo";
            this.lueBelongsTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueBelongsTo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueBelongsTo.Properties.DisplayMember = "Name";
            this.lueBelongsTo.Properties.ValueMember = "ID";
            this.lueBelongsTo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueBelongsToButtonClick);
            this.lueBelongsTo.Size = new System.Drawing.Size(309, 20);
            this.lueBelongsTo.StyleController = this.layoutControl2;
            this.lueBelongsTo.TabIndex = 28;
            // 
            // lueActivitySchedule
            // 
            this.controlIdExtender.SetControlId(this.lueActivitySchedule, null);
            this.lueActivitySchedule.Location = new System.Drawing.Point(114, 416);
            this.lueActivitySchedule.Name = "lueActivitySchedule";
            this.lueActivitySchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueActivitySchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueActivitySchedule.Properties.DisplayMember = "DisplayName";
            this.lueActivitySchedule.Properties.ValueMember = "ID";
            this.lueActivitySchedule.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueActivityScheduleButtonClick);
            this.lueActivitySchedule.Size = new System.Drawing.Size(309, 20);
            this.lueActivitySchedule.StyleController = this.layoutControl2;
            this.lueActivitySchedule.TabIndex = 27;
            // 
            // iCBXFunctionKey
            // 
            this.controlIdExtender.SetControlId(this.iCBXFunctionKey, null);
            this.iCBXFunctionKey.Location = new System.Drawing.Point(121, 193);
            this.iCBXFunctionKey.Name = "iCBXFunctionKey";
            this.iCBXFunctionKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.iCBXFunctionKey.Properties.NullText = "[select]";
            this.iCBXFunctionKey.Size = new System.Drawing.Size(371, 20);
            this.iCBXFunctionKey.StyleController = this.layoutControl2;
            this.iCBXFunctionKey.TabIndex = 26;
            this.iCBXFunctionKey.SelectedIndexChanged += new System.EventHandler(this.ICbxFunctionKeySelectedIndexChanged);
            this.iCBXFunctionKey.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CbxFunctionKeyButtonClick);
            // 
            // txtComment
            // 
            this.controlIdExtender.SetControlId(this.txtComment, null);
            this.txtComment.Location = new System.Drawing.Point(121, 277);
            this.txtComment.MaximumSize = new System.Drawing.Size(0, 40);
            this.txtComment.Name = "txtComment";
            this.txtComment.Properties.ReadOnly = true;
            this.txtComment.Size = new System.Drawing.Size(371, 40);
            this.txtComment.StyleController = this.layoutControl2;
            this.txtComment.TabIndex = 24;
            // 
            // txtDeviceObjectInfo
            // 
            this.controlIdExtender.SetControlId(this.txtDeviceObjectInfo, null);
            this.txtDeviceObjectInfo.Location = new System.Drawing.Point(121, 249);
            this.txtDeviceObjectInfo.Name = "txtDeviceObjectInfo";
            this.txtDeviceObjectInfo.Properties.ReadOnly = true;
            this.txtDeviceObjectInfo.Size = new System.Drawing.Size(371, 20);
            this.txtDeviceObjectInfo.StyleController = this.layoutControl2;
            this.txtDeviceObjectInfo.TabIndex = 23;
            // 
            // txtRSAddress
            // 
            this.controlIdExtender.SetControlId(this.txtRSAddress, null);
            this.txtRSAddress.Location = new System.Drawing.Point(121, 381);
            this.txtRSAddress.Name = "txtRSAddress";
            this.txtRSAddress.Properties.ReadOnly = true;
            this.txtRSAddress.Size = new System.Drawing.Size(371, 20);
            this.txtRSAddress.StyleController = this.layoutControl2;
            this.txtRSAddress.TabIndex = 22;
            // 
            // txtIPAddress
            // 
            this.controlIdExtender.SetControlId(this.txtIPAddress, null);
            this.txtIPAddress.Location = new System.Drawing.Point(121, 353);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Properties.ReadOnly = true;
            this.txtIPAddress.Size = new System.Drawing.Size(371, 20);
            this.txtIPAddress.StyleController = this.layoutControl2;
            this.txtIPAddress.TabIndex = 21;
            // 
            // txtDevice
            // 
            this.controlIdExtender.SetControlId(this.txtDevice, null);
            this.txtDevice.Location = new System.Drawing.Point(121, 221);
            this.txtDevice.Name = "txtDevice";
            this.txtDevice.Properties.ReadOnly = true;
            this.txtDevice.Size = new System.Drawing.Size(371, 20);
            this.txtDevice.StyleController = this.layoutControl2;
            this.txtDevice.TabIndex = 20;
            // 
            // lueDeviceObject
            // 
            this.controlIdExtender.SetControlId(this.lueDeviceObject, null);
            this.lueDeviceObject.Location = new System.Drawing.Point(121, 165);
            this.lueDeviceObject.Name = "lueDeviceObject";
            this.lueDeviceObject.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueDeviceObject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueDeviceObject.Properties.DisplayMember = "DisplayName";
            this.lueDeviceObject.Properties.NullText = "[select]";
            this.lueDeviceObject.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lueDeviceObject.Properties.PopupFormSize = new System.Drawing.Size(500, 300);
            this.lueDeviceObject.Properties.PopupView = this.gridLookUpEdit1View;
            this.lueDeviceObject.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryLueRSAddress,
            this.repositoryLueDevice});
            this.lueDeviceObject.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueDeviceObject.Properties.ValueMember = "ID";
            this.lueDeviceObject.Size = new System.Drawing.Size(371, 20);
            this.lueDeviceObject.StyleController = this.layoutControl2;
            this.lueDeviceObject.TabIndex = 19;
            this.lueDeviceObject.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueDeviceObjectButtonClick);
            this.lueDeviceObject.EditValueChanged += new System.EventHandler(this.LueDeviceObjectEditValueChanged);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDevice,
            this.gridColumnRSAddress,
            this.gridColumnType,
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
            this.gridColumnDevice.Width = 155;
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
            // gridColumnRSAddress
            // 
            this.gridColumnRSAddress.Caption = "RS Address";
            this.gridColumnRSAddress.ColumnEdit = this.repositoryLueRSAddress;
            this.gridColumnRSAddress.FieldName = "RSAddress";
            this.gridColumnRSAddress.Name = "gridColumnRSAddress";
            this.gridColumnRSAddress.OptionsColumn.AllowEdit = false;
            this.gridColumnRSAddress.Visible = true;
            this.gridColumnRSAddress.VisibleIndex = 0;
            this.gridColumnRSAddress.Width = 80;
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
            // gridColumnType
            // 
            this.gridColumnType.Caption = "Type";
            this.gridColumnType.FieldName = "DisplayType";
            this.gridColumnType.Name = "gridColumnType";
            this.gridColumnType.OptionsColumn.AllowEdit = false;
            this.gridColumnType.Visible = true;
            this.gridColumnType.VisibleIndex = 1;
            this.gridColumnType.Width = 80;
            // 
            // gridColumnDescription
            // 
            this.gridColumnDescription.Caption = "Description";
            this.gridColumnDescription.FieldName = "DisplayDescription";
            this.gridColumnDescription.Name = "gridColumnDescription";
            this.gridColumnDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnDescription.Visible = true;
            this.gridColumnDescription.VisibleIndex = 2;
            this.gridColumnDescription.Width = 105;
            // 
            // gridColumnComment
            // 
            this.gridColumnComment.Caption = "Comment";
            this.gridColumnComment.FieldName = "Comment";
            this.gridColumnComment.Name = "gridColumnComment";
            this.gridColumnComment.Visible = true;
            this.gridColumnComment.VisibleIndex = 3;
            this.gridColumnComment.Width = 105;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(121, 32);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(371, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 16;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(121, 60);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(371, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Tag = "Description";
            // 
            // txtType
            // 
            this.controlIdExtender.SetControlId(this.txtType, null);
            this.txtType.Location = new System.Drawing.Point(121, 325);
            this.txtType.Name = "txtType";
            this.txtType.Properties.ReadOnly = true;
            this.txtType.Size = new System.Drawing.Size(371, 20);
            this.txtType.StyleController = this.layoutControl2;
            this.txtType.TabIndex = 18;
            // 
            // checkRegisterEventOnUsed
            // 
            this.controlIdExtender.SetControlId(this.checkRegisterEventOnUsed, null);
            this.checkRegisterEventOnUsed.Location = new System.Drawing.Point(133, 446);
            this.checkRegisterEventOnUsed.Name = "checkRegisterEventOnUsed";
            this.checkRegisterEventOnUsed.Properties.Caption = "";
            this.checkRegisterEventOnUsed.Size = new System.Drawing.Size(291, 20);
            this.checkRegisterEventOnUsed.StyleController = this.layoutControl2;
            this.checkRegisterEventOnUsed.TabIndex = 6;
            this.checkRegisterEventOnUsed.CheckedChanged += new System.EventHandler(this.CheckRegisterEventOnUsedCheckedChanged);
            // 
            // lueUsedEvent
            // 
            this.controlIdExtender.SetControlId(this.lueUsedEvent, null);
            this.lueUsedEvent.Enabled = false;
            this.lueUsedEvent.Location = new System.Drawing.Point(4, 489);
            this.lueUsedEvent.Name = "lueUsedEvent";
            this.lueUsedEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueUsedEvent.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "Name")});
            this.lueUsedEvent.Properties.DisplayMember = "CodeAndName";
            this.lueUsedEvent.Properties.ShowFooter = false;
            this.lueUsedEvent.Properties.ValueMember = "Code";
            this.lueUsedEvent.Size = new System.Drawing.Size(420, 20);
            this.lueUsedEvent.StyleController = this.layoutControl2;
            this.lueUsedEvent.TabIndex = 54;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupAdditionalSettings,
            this.groupEventLog,
            this.groupDeviceObject});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(503, 472);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDescription,
            this.itemName});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupGeneral.Size = new System.Drawing.Size(503, 133);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 28);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(128, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(489, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(489, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(107, 13);
            // 
            // groupAdditionalSettings
            // 
            this.groupAdditionalSettings.CustomizationFormText = "groupAdditionalSettings";
            this.groupAdditionalSettings.ExpandButtonVisible = true;
            this.groupAdditionalSettings.Expanded = false;
            this.groupAdditionalSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupAdditionalSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemActivitySchedule,
            this.itemBelongsTo,
            this.itemMultifunctionInput,
            this.itemFunctionLimit,
            this.itemPressType});
            this.groupAdditionalSettings.Location = new System.Drawing.Point(0, 412);
            this.groupAdditionalSettings.Name = "groupAdditionalSettings";
            this.groupAdditionalSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupAdditionalSettings.Size = new System.Drawing.Size(503, 30);
            // 
            // itemActivitySchedule
            // 
            this.itemActivitySchedule.Control = this.lueActivitySchedule;
            this.itemActivitySchedule.CustomizationFormText = "itemActivitySchedule";
            this.itemActivitySchedule.Location = new System.Drawing.Point(0, 0);
            this.itemActivitySchedule.Name = "itemActivitySchedule";
            this.itemActivitySchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemActivitySchedule.Size = new System.Drawing.Size(427, 28);
            this.itemActivitySchedule.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemBelongsTo
            // 
            this.itemBelongsTo.Control = this.lueBelongsTo;
            this.itemBelongsTo.CustomizationFormText = "itemBelongsTo";
            this.itemBelongsTo.Location = new System.Drawing.Point(0, 28);
            this.itemBelongsTo.Name = "itemBelongsTo";
            this.itemBelongsTo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBelongsTo.Size = new System.Drawing.Size(427, 28);
            this.itemBelongsTo.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemMultifunctionInput
            // 
            this.itemMultifunctionInput.Control = this.checkMultifunctionKey;
            this.itemMultifunctionInput.CustomizationFormText = "itemMultifunctionInput";
            this.itemMultifunctionInput.Location = new System.Drawing.Point(0, 56);
            this.itemMultifunctionInput.Name = "itemMultifunctionInput";
            this.itemMultifunctionInput.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMultifunctionInput.Size = new System.Drawing.Size(427, 27);
            this.itemMultifunctionInput.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemFunctionLimit
            // 
            this.itemFunctionLimit.Control = this.spinFunctionLimit;
            this.itemFunctionLimit.CustomizationFormText = "itemFunctionLimit";
            this.itemFunctionLimit.Location = new System.Drawing.Point(0, 83);
            this.itemFunctionLimit.Name = "itemFunctionLimit";
            this.itemFunctionLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFunctionLimit.Size = new System.Drawing.Size(427, 28);
            this.itemFunctionLimit.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemPressType
            // 
            this.itemPressType.Control = this.cmbPressType;
            this.itemPressType.CustomizationFormText = "itemPressType";
            this.itemPressType.Location = new System.Drawing.Point(0, 111);
            this.itemPressType.Name = "itemPressType";
            this.itemPressType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPressType.Size = new System.Drawing.Size(427, 28);
            this.itemPressType.TextSize = new System.Drawing.Size(107, 13);
            // 
            // groupEventLog
            // 
            this.groupEventLog.CustomizationFormText = "Event Log";
            this.groupEventLog.ExpandButtonVisible = true;
            this.groupEventLog.Expanded = false;
            this.groupEventLog.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupEventLog.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemRegisterEventOnUsed,
            this.itemUsedEvent});
            this.groupEventLog.Location = new System.Drawing.Point(0, 442);
            this.groupEventLog.Name = "groupEventLog";
            this.groupEventLog.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupEventLog.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupEventLog.Size = new System.Drawing.Size(503, 30);
            this.groupEventLog.Text = "Event Log";
            // 
            // itemRegisterEventOnUsed
            // 
            this.itemRegisterEventOnUsed.Control = this.checkRegisterEventOnUsed;
            this.itemRegisterEventOnUsed.CustomizationFormText = "itemRegisterEventOnUsed";
            this.itemRegisterEventOnUsed.Location = new System.Drawing.Point(0, 0);
            this.itemRegisterEventOnUsed.Name = "itemRegisterEventOnUsed";
            this.itemRegisterEventOnUsed.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRegisterEventOnUsed.Size = new System.Drawing.Size(428, 27);
            this.itemRegisterEventOnUsed.TextSize = new System.Drawing.Size(126, 13);
            // 
            // itemUsedEvent
            // 
            this.itemUsedEvent.Control = this.lueUsedEvent;
            this.itemUsedEvent.CustomizationFormText = "itemUsedEvent";
            this.itemUsedEvent.Location = new System.Drawing.Point(0, 27);
            this.itemUsedEvent.Name = "itemUsedEvent";
            this.itemUsedEvent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemUsedEvent.Size = new System.Drawing.Size(428, 44);
            this.itemUsedEvent.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemUsedEvent.TextSize = new System.Drawing.Size(126, 13);
            // 
            // groupDeviceObject
            // 
            this.groupDeviceObject.CustomizationFormText = "groupDeviceObject";
            this.groupDeviceObject.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDeviceObject,
            this.itemIPAddress,
            this.itemRSAddress,
            this.itemDeviceObjectInfo,
            this.itemDevice,
            this.itemType,
            this.itemComment,
            this.itemFunctionKey});
            this.groupDeviceObject.Location = new System.Drawing.Point(0, 133);
            this.groupDeviceObject.Name = "groupDeviceObject";
            this.groupDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupDeviceObject.Size = new System.Drawing.Size(503, 279);
            // 
            // itemDeviceObject
            // 
            this.itemDeviceObject.Control = this.lueDeviceObject;
            this.itemDeviceObject.CustomizationFormText = "Device Object:";
            this.itemDeviceObject.Location = new System.Drawing.Point(0, 0);
            this.itemDeviceObject.Name = "itemDeviceObject";
            this.itemDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDeviceObject.Size = new System.Drawing.Size(489, 28);
            this.itemDeviceObject.Text = "Device Object:";
            this.itemDeviceObject.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemIPAddress
            // 
            this.itemIPAddress.Control = this.txtIPAddress;
            this.itemIPAddress.CustomizationFormText = "itemIPAddress";
            this.itemIPAddress.Location = new System.Drawing.Point(0, 188);
            this.itemIPAddress.Name = "itemIPAddress";
            this.itemIPAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIPAddress.Size = new System.Drawing.Size(489, 28);
            this.itemIPAddress.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemRSAddress
            // 
            this.itemRSAddress.Control = this.txtRSAddress;
            this.itemRSAddress.CustomizationFormText = "itemRSAddress";
            this.itemRSAddress.Location = new System.Drawing.Point(0, 216);
            this.itemRSAddress.Name = "itemRSAddress";
            this.itemRSAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRSAddress.Size = new System.Drawing.Size(489, 28);
            this.itemRSAddress.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemDeviceObjectInfo
            // 
            this.itemDeviceObjectInfo.Control = this.txtDeviceObjectInfo;
            this.itemDeviceObjectInfo.CustomizationFormText = "itemDeviceObjectInfo";
            this.itemDeviceObjectInfo.Location = new System.Drawing.Point(0, 84);
            this.itemDeviceObjectInfo.Name = "itemDeviceObjectInfo";
            this.itemDeviceObjectInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDeviceObjectInfo.Size = new System.Drawing.Size(489, 28);
            this.itemDeviceObjectInfo.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemDevice
            // 
            this.itemDevice.Control = this.txtDevice;
            this.itemDevice.CustomizationFormText = "itemDevice";
            this.itemDevice.Location = new System.Drawing.Point(0, 56);
            this.itemDevice.Name = "itemDevice";
            this.itemDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDevice.Size = new System.Drawing.Size(489, 28);
            this.itemDevice.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemType
            // 
            this.itemType.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemType.AppearanceItemCaption.Options.UseFont = true;
            this.itemType.Control = this.txtType;
            this.itemType.CustomizationFormText = "Type:";
            this.itemType.Location = new System.Drawing.Point(0, 160);
            this.itemType.Name = "itemType";
            this.itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemType.Size = new System.Drawing.Size(489, 28);
            this.itemType.Text = "Type:";
            this.itemType.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemComment
            // 
            this.itemComment.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemComment.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemComment.Control = this.txtComment;
            this.itemComment.CustomizationFormText = "itemComment";
            this.itemComment.Location = new System.Drawing.Point(0, 112);
            this.itemComment.MaxSize = new System.Drawing.Size(0, 48);
            this.itemComment.MinSize = new System.Drawing.Size(128, 48);
            this.itemComment.Name = "itemComment";
            this.itemComment.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemComment.Size = new System.Drawing.Size(489, 48);
            this.itemComment.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemComment.TextSize = new System.Drawing.Size(107, 13);
            // 
            // itemFunctionKey
            // 
            this.itemFunctionKey.Control = this.iCBXFunctionKey;
            this.itemFunctionKey.CustomizationFormText = "itemFunctionKey";
            this.itemFunctionKey.Location = new System.Drawing.Point(0, 28);
            this.itemFunctionKey.Name = "itemFunctionKey";
            this.itemFunctionKey.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFunctionKey.Size = new System.Drawing.Size(489, 28);
            this.itemFunctionKey.TextSize = new System.Drawing.Size(107, 13);
            // 
            // FunctionKeyAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "FunctionKeyAddView";
            this.ParentHeight = 510;
            this.ParentWidth = 520;
            this.Size = new System.Drawing.Size(520, 510);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueDeviceGridColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueRSAddressGridColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPressType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFunctionLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMultifunctionKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBelongsTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueActivitySchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCBXFunctionKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceObjectInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRSAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDeviceObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueRSAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnUsed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUsedEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivitySchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBelongsTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMultifunctionInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPressType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEventLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegisterEventOnUsed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUsedEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDeviceObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRSAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObjectInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionKey)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemType;
        private DevExpress.XtraLayout.LayoutControlItem itemDeviceObject;
        private DevExpress.XtraEditors.TextEdit txtRSAddress;
        private DevExpress.XtraEditors.TextEdit txtIPAddress;
        private DevExpress.XtraEditors.TextEdit txtDevice;
        private DevExpress.XtraEditors.TextEdit txtType;
        private DevExpress.XtraLayout.LayoutControlItem itemDevice;
        private DevExpress.XtraLayout.LayoutControlItem itemIPAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemRSAddress;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup groupDeviceObject;
        private DevExpress.XtraEditors.TextEdit txtDeviceObjectInfo;
        private DevExpress.XtraLayout.LayoutControlItem itemDeviceObjectInfo;
        private DevExpress.XtraEditors.MemoEdit txtComment;
        private DevExpress.XtraLayout.LayoutControlItem itemComment;
        private DevExpress.XtraEditors.ImageComboBoxEdit iCBXFunctionKey;
        private DevExpress.XtraLayout.LayoutControlItem itemFunctionKey;
        private DevExpress.XtraEditors.SpinEdit spinFunctionLimit;
        private DevExpress.XtraEditors.CheckEdit checkMultifunctionKey;
        private DevExpress.XtraEditors.LookUpEdit lueBelongsTo;
        private DevExpress.XtraEditors.LookUpEdit lueActivitySchedule;
        private DevExpress.XtraLayout.LayoutControlItem itemActivitySchedule;
        private DevExpress.XtraLayout.LayoutControlItem itemBelongsTo;
        private DevExpress.XtraLayout.LayoutControlItem itemMultifunctionInput;
        private DevExpress.XtraLayout.LayoutControlItem itemFunctionLimit;
        private DevExpress.XtraLayout.LayoutControlGroup groupAdditionalSettings;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbPressType;
        private DevExpress.XtraLayout.LayoutControlItem itemPressType;
        private DevExpress.XtraEditors.GridLookUpEdit lueDeviceObject;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDevice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRSAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLueRSAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLueDevice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnComment;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLueDeviceGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLueRSAddressGridColumn;
        private DevExpress.XtraEditors.CheckEdit checkRegisterEventOnUsed;
        private DevExpress.XtraEditors.LookUpEdit lueUsedEvent;
        private DevExpress.XtraLayout.LayoutControlGroup groupEventLog;
        private DevExpress.XtraLayout.LayoutControlItem itemRegisterEventOnUsed;
        private DevExpress.XtraLayout.LayoutControlItem itemUsedEvent;
    }
}
