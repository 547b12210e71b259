namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	partial class FunctionKeyDetailsView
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

		protected DevExpress.XtraEditors.TextEdit txtName;
		protected DevExpress.XtraEditors.MemoEdit txtDescription;
		protected DevExpress.XtraEditors.TextEdit txtID;
		protected DevExpress.XtraEditors.TextEdit txtDeviceObject;
		protected DevExpress.XtraEditors.TextEdit txtDevice;
		protected DevExpress.XtraEditors.TextEdit txtIPAddress;
		protected DevExpress.XtraEditors.TextEdit txtRSAddress;
		protected DevExpress.XtraEditors.TextEdit txtType;
		protected DevExpress.XtraEditors.TextEdit txtDeviceObjectInfo;
		protected DevExpress.XtraEditors.MemoEdit txtComment;
		protected DevExpress.XtraEditors.TextEdit txtFunctionKey;
		protected DevExpress.XtraEditors.CheckEdit checkMultifunctionKey;
		protected DevExpress.XtraEditors.TextEdit txtFunctionLimit;
		protected DevExpress.XtraEditors.TextEdit txtBelongsTo;
		protected DevExpress.XtraEditors.TextEdit txtActivitySchedule;
		protected DevExpress.XtraEditors.ImageComboBoxEdit cmbPressType;
		protected DevExpress.XtraEditors.CheckEdit checkRegisterEventOnUsed;
		protected DevExpress.XtraEditors.TextEdit txtUsedEvent;
		protected DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		protected DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
		protected DevExpress.XtraLayout.LayoutControlItem itemID;
		protected DevExpress.XtraLayout.LayoutControlItem itemName;
		protected DevExpress.XtraLayout.LayoutControlItem itemDescription;
		protected DevExpress.XtraLayout.LayoutControlGroup groupAdditionalSettings;
		protected DevExpress.XtraLayout.LayoutControlItem itemBelongsTo;
		protected DevExpress.XtraLayout.LayoutControlItem itemMultifunctionKey;
		protected DevExpress.XtraLayout.LayoutControlItem itemFunctionLimit;
		protected DevExpress.XtraLayout.LayoutControlItem itemActivitySchedule;
		protected DevExpress.XtraLayout.LayoutControlItem itemPressType;
		protected DevExpress.XtraLayout.LayoutControlGroup groupDeviceObject;
		protected DevExpress.XtraLayout.LayoutControlItem itemDeviceObject;
		protected DevExpress.XtraLayout.LayoutControlItem itemIPAddress;
		protected DevExpress.XtraLayout.LayoutControlItem itemRSAddress;
		protected DevExpress.XtraLayout.LayoutControlItem itemDeviceObjectInfo;
		protected DevExpress.XtraLayout.LayoutControlItem itemComment;
		protected DevExpress.XtraLayout.LayoutControlItem itemType;
		protected DevExpress.XtraLayout.LayoutControlItem itemDevice;
		protected DevExpress.XtraLayout.LayoutControlItem itemFunctionKey;
		protected DevExpress.XtraLayout.LayoutControlGroup groupEventLog;
		protected DevExpress.XtraLayout.LayoutControlItem itemUsedEvent;
		protected DevExpress.XtraLayout.LayoutControlItem itemRegisterEventOnUsed;
		protected DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		protected DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionKeyDetailsView));
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtType = new DevExpress.XtraEditors.TextEdit();
            this.txtDeviceObject = new DevExpress.XtraEditors.TextEdit();
            this.txtRSAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtIPAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtDevice = new DevExpress.XtraEditors.TextEdit();
            this.txtDeviceObjectInfo = new DevExpress.XtraEditors.TextEdit();
            this.txtComment = new DevExpress.XtraEditors.MemoEdit();
            this.txtFunctionKey = new DevExpress.XtraEditors.TextEdit();
            this.txtActivitySchedule = new DevExpress.XtraEditors.TextEdit();
            this.txtBelongsTo = new DevExpress.XtraEditors.TextEdit();
            this.txtFunctionLimit = new DevExpress.XtraEditors.TextEdit();
            this.checkMultifunctionKey = new DevExpress.XtraEditors.CheckEdit();
            this.cmbPressType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtUsedEvent = new DevExpress.XtraEditors.TextEdit();
            this.checkRegisterEventOnUsed = new DevExpress.XtraEditors.CheckEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupAdditionalSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemBelongsTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMultifunctionKey = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFunctionLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemActivitySchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPressType = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupDeviceObject = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDeviceObject = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIPAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRSAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDeviceObjectInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemComment = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDevice = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFunctionKey = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupEventLog = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemUsedEvent = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRegisterEventOnUsed = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRSAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceObjectInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFunctionKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActivitySchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelongsTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFunctionLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMultifunctionKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPressType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsedEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnUsed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBelongsTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMultifunctionKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivitySchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPressType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDeviceObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRSAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObjectInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEventLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUsedEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegisterEventOnUsed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.txtUsedEvent);
            this.layoutControl1.Controls.Add(this.cmbPressType);
            this.layoutControl1.Controls.Add(this.checkMultifunctionKey);
            this.layoutControl1.Controls.Add(this.txtFunctionLimit);
            this.layoutControl1.Controls.Add(this.txtBelongsTo);
            this.layoutControl1.Controls.Add(this.txtActivitySchedule);
            this.layoutControl1.Controls.Add(this.txtFunctionKey);
            this.layoutControl1.Controls.Add(this.txtComment);
            this.layoutControl1.Controls.Add(this.txtDeviceObjectInfo);
            this.layoutControl1.Controls.Add(this.txtDevice);
            this.layoutControl1.Controls.Add(this.txtIPAddress);
            this.layoutControl1.Controls.Add(this.txtRSAddress);
            this.layoutControl1.Controls.Add(this.txtDeviceObject);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtType);
            this.layoutControl1.Controls.Add(this.checkRegisterEventOnUsed);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(694, 42, 1128, 912);
            this.layoutControl1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1429, 320);
            this.layoutControl1.Controls.SetChildIndex(this.checkRegisterEventOnUsed, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtType, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDeviceObject, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtRSAddress, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtIPAddress, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDevice, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDeviceObjectInfo, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtComment, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtFunctionKey, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtActivitySchedule, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtBelongsTo, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtFunctionLimit, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkMultifunctionKey, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbPressType, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtUsedEvent, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupDeviceObject,
            this.groupEventLog,
            this.groupAdditionalSettings,
            this.emptySpaceItem5,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1429, 320);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 310);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem1.Size = new System.Drawing.Size(1286, 10);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(1425, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1429, 31);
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
            this.lblError.Size = new System.Drawing.Size(1429, 20);
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new System.Drawing.Point(80, 91);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(373, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 4;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(80, 119);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(373, 102);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 5;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(80, 63);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(373, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 6;
            // 
            // txtType
            // 
            this.controlIdExtender.SetControlId(this.txtType, null);
            this.txtType.Location = new System.Drawing.Point(591, 250);
            this.txtType.Name = "txtType";
            this.txtType.Properties.ReadOnly = true;
            this.txtType.Size = new System.Drawing.Size(312, 20);
            this.txtType.StyleController = this.layoutControl1;
            this.txtType.TabIndex = 7;
            // 
            // txtDeviceObject
            // 
            this.controlIdExtender.SetControlId(this.txtDeviceObject, null);
            this.txtDeviceObject.Location = new System.Drawing.Point(591, 63);
            this.txtDeviceObject.Name = "txtDeviceObject";
            this.txtDeviceObject.Size = new System.Drawing.Size(312, 20);
            this.txtDeviceObject.StyleController = this.layoutControl1;
            this.txtDeviceObject.TabIndex = 8;
            // 
            // txtRSAddress
            // 
            this.controlIdExtender.SetControlId(this.txtRSAddress, null);
            this.txtRSAddress.Location = new System.Drawing.Point(591, 278);
            this.txtRSAddress.Name = "txtRSAddress";
            this.txtRSAddress.Properties.ReadOnly = true;
            this.txtRSAddress.Size = new System.Drawing.Size(312, 20);
            this.txtRSAddress.StyleController = this.layoutControl1;
            this.txtRSAddress.TabIndex = 9;
            // 
            // txtIPAddress
            // 
            this.controlIdExtender.SetControlId(this.txtIPAddress, null);
            this.txtIPAddress.Location = new System.Drawing.Point(591, 222);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Properties.ReadOnly = true;
            this.txtIPAddress.Size = new System.Drawing.Size(312, 20);
            this.txtIPAddress.StyleController = this.layoutControl1;
            this.txtIPAddress.TabIndex = 10;
            // 
            // txtDevice
            // 
            this.controlIdExtender.SetControlId(this.txtDevice, null);
            this.txtDevice.Location = new System.Drawing.Point(591, 119);
            this.txtDevice.Name = "txtDevice";
            this.txtDevice.Properties.ReadOnly = true;
            this.txtDevice.Size = new System.Drawing.Size(312, 20);
            this.txtDevice.StyleController = this.layoutControl1;
            this.txtDevice.TabIndex = 11;
            // 
            // txtDeviceObjectInfo
            // 
            this.controlIdExtender.SetControlId(this.txtDeviceObjectInfo, null);
            this.txtDeviceObjectInfo.Location = new System.Drawing.Point(591, 147);
            this.txtDeviceObjectInfo.Name = "txtDeviceObjectInfo";
            this.txtDeviceObjectInfo.Size = new System.Drawing.Size(312, 20);
            this.txtDeviceObjectInfo.StyleController = this.layoutControl1;
            this.txtDeviceObjectInfo.TabIndex = 12;
            // 
            // txtComment
            // 
            this.controlIdExtender.SetControlId(this.txtComment, null);
            this.txtComment.Location = new System.Drawing.Point(591, 175);
            this.txtComment.MinimumSize = new System.Drawing.Size(0, 39);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(312, 39);
            this.txtComment.StyleController = this.layoutControl1;
            this.txtComment.TabIndex = 13;
            // 
            // txtFunctionKey
            // 
            this.controlIdExtender.SetControlId(this.txtFunctionKey, null);
            this.txtFunctionKey.Location = new System.Drawing.Point(591, 91);
            this.txtFunctionKey.Name = "txtFunctionKey";
            this.txtFunctionKey.Size = new System.Drawing.Size(312, 20);
            this.txtFunctionKey.StyleController = this.layoutControl1;
            this.txtFunctionKey.TabIndex = 14;
            // 
            // txtActivitySchedule
            // 
            this.controlIdExtender.SetControlId(this.txtActivitySchedule, null);
            this.txtActivitySchedule.Location = new System.Drawing.Point(1036, 63);
            this.txtActivitySchedule.Name = "txtActivitySchedule";
            this.txtActivitySchedule.Size = new System.Drawing.Size(239, 20);
            this.txtActivitySchedule.StyleController = this.layoutControl1;
            this.txtActivitySchedule.TabIndex = 15;
            // 
            // txtBelongsTo
            // 
            this.controlIdExtender.SetControlId(this.txtBelongsTo, null);
            this.txtBelongsTo.Location = new System.Drawing.Point(1036, 91);
            this.txtBelongsTo.Name = "txtBelongsTo";
            this.txtBelongsTo.Size = new System.Drawing.Size(239, 20);
            this.txtBelongsTo.StyleController = this.layoutControl1;
            this.txtBelongsTo.TabIndex = 16;
            // 
            // txtFunctionLimit
            // 
            this.controlIdExtender.SetControlId(this.txtFunctionLimit, null);
            this.txtFunctionLimit.Location = new System.Drawing.Point(1036, 145);
            this.txtFunctionLimit.Name = "txtFunctionLimit";
            this.txtFunctionLimit.Size = new System.Drawing.Size(239, 20);
            this.txtFunctionLimit.StyleController = this.layoutControl1;
            this.txtFunctionLimit.TabIndex = 17;
            // 
            // checkMultifunctionKey
            // 
            this.checkMultifunctionKey.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkMultifunctionKey, null);
            this.checkMultifunctionKey.Location = new System.Drawing.Point(1036, 119);
            this.checkMultifunctionKey.Name = "checkMultifunctionKey";
            this.checkMultifunctionKey.Properties.Caption = " ";
            this.checkMultifunctionKey.Size = new System.Drawing.Size(24, 18);
            this.checkMultifunctionKey.StyleController = this.layoutControl1;
            this.checkMultifunctionKey.TabIndex = 18;
            // 
            // cmbPressType
            // 
            this.controlIdExtender.SetControlId(this.cmbPressType, null);
            this.cmbPressType.Location = new System.Drawing.Point(1036, 173);
            this.cmbPressType.Name = "cmbPressType";
            this.cmbPressType.Size = new System.Drawing.Size(239, 20);
            this.cmbPressType.StyleController = this.layoutControl1;
            this.cmbPressType.TabIndex = 19;
            // 
            // txtUsedEvent
            // 
            this.controlIdExtender.SetControlId(this.txtUsedEvent, null);
            this.txtUsedEvent.Location = new System.Drawing.Point(925, 278);
            this.txtUsedEvent.Name = "txtUsedEvent";
            this.txtUsedEvent.Size = new System.Drawing.Size(350, 20);
            this.txtUsedEvent.StyleController = this.layoutControl1;
            this.txtUsedEvent.TabIndex = 20;
            // 
            // checkRegisterEventOnUsed
            // 
            this.controlIdExtender.SetControlId(this.checkRegisterEventOnUsed, null);
            this.checkRegisterEventOnUsed.Location = new System.Drawing.Point(1063, 236);
            this.checkRegisterEventOnUsed.Name = "checkRegisterEventOnUsed";
            this.checkRegisterEventOnUsed.Properties.Caption = " ";
            this.checkRegisterEventOnUsed.Size = new System.Drawing.Size(212, 18);
            this.checkRegisterEventOnUsed.StyleController = this.layoutControl1;
            this.checkRegisterEventOnUsed.TabIndex = 6;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(1286, 31);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(143, 289);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemID,
            this.itemName,
            this.itemDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 31);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupGeneral.Size = new System.Drawing.Size(464, 201);
            // 
            // itemID
            // 
            this.itemID.AppearanceItemCaption.Options.UseFont = true;
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.MaxSize = new System.Drawing.Size(450, 28);
            this.itemID.MinSize = new System.Drawing.Size(450, 28);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(450, 28);
            this.itemID.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(450, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDescription.AppearanceItemCaption.Options.UseFont = true;
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 110);
            this.itemDescription.MinSize = new System.Drawing.Size(79, 110);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(450, 110);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 232);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 116);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(10, 1);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(464, 78);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupAdditionalSettings
            // 
            this.groupAdditionalSettings.CustomizationFormText = "groupAdditionalSettings";
            this.groupAdditionalSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemBelongsTo,
            this.itemMultifunctionKey,
            this.itemFunctionLimit,
            this.itemActivitySchedule,
            this.itemPressType});
            this.groupAdditionalSettings.Location = new System.Drawing.Point(914, 31);
            this.groupAdditionalSettings.Name = "groupAdditionalSettings";
            this.groupAdditionalSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupAdditionalSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupAdditionalSettings.Size = new System.Drawing.Size(372, 173);
            // 
            // itemBelongsTo
            // 
            this.itemBelongsTo.Control = this.txtBelongsTo;
            this.itemBelongsTo.CustomizationFormText = "itemBelongsTo";
            this.itemBelongsTo.Location = new System.Drawing.Point(0, 28);
            this.itemBelongsTo.Name = "itemBelongsTo";
            this.itemBelongsTo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBelongsTo.Size = new System.Drawing.Size(358, 28);
            this.itemBelongsTo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemBelongsTo.TextSize = new System.Drawing.Size(99, 13);
            // 
            // itemMultifunctionKey
            // 
            this.itemMultifunctionKey.Control = this.checkMultifunctionKey;
            this.itemMultifunctionKey.CustomizationFormText = "itemMultifunctionKey";
            this.itemMultifunctionKey.Location = new System.Drawing.Point(0, 56);
            this.itemMultifunctionKey.Name = "itemMultifunctionKey";
            this.itemMultifunctionKey.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMultifunctionKey.Size = new System.Drawing.Size(358, 26);
            this.itemMultifunctionKey.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemMultifunctionKey.TextSize = new System.Drawing.Size(99, 13);
            // 
            // itemFunctionLimit
            // 
            this.itemFunctionLimit.Control = this.txtFunctionLimit;
            this.itemFunctionLimit.CustomizationFormText = "itemFunctionLimit";
            this.itemFunctionLimit.Location = new System.Drawing.Point(0, 82);
            this.itemFunctionLimit.Name = "itemFunctionLimit";
            this.itemFunctionLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFunctionLimit.Size = new System.Drawing.Size(358, 28);
            this.itemFunctionLimit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemFunctionLimit.TextSize = new System.Drawing.Size(99, 13);
            // 
            // itemActivitySchedule
            // 
            this.itemActivitySchedule.Control = this.txtActivitySchedule;
            this.itemActivitySchedule.CustomizationFormText = "itemActivitySchedule";
            this.itemActivitySchedule.Location = new System.Drawing.Point(0, 0);
            this.itemActivitySchedule.Name = "itemActivitySchedule";
            this.itemActivitySchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemActivitySchedule.Size = new System.Drawing.Size(358, 28);
            this.itemActivitySchedule.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemActivitySchedule.TextSize = new System.Drawing.Size(99, 13);
            // 
            // itemPressType
            // 
            this.itemPressType.Control = this.cmbPressType;
            this.itemPressType.CustomizationFormText = "itemPressType";
            this.itemPressType.Location = new System.Drawing.Point(0, 110);
            this.itemPressType.Name = "itemPressType";
            this.itemPressType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPressType.Size = new System.Drawing.Size(358, 28);
            this.itemPressType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemPressType.TextSize = new System.Drawing.Size(99, 13);
            // 
            // groupDeviceObject
            // 
            this.groupDeviceObject.CustomizationFormText = "groupDeviceObject";
            this.groupDeviceObject.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDeviceObject,
            this.itemIPAddress,
            this.itemRSAddress,
            this.itemDeviceObjectInfo,
            this.itemComment,
            this.itemType,
            this.itemDevice,
            this.itemFunctionKey});
            this.groupDeviceObject.Location = new System.Drawing.Point(464, 31);
            this.groupDeviceObject.Name = "groupDeviceObject";
            this.groupDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupDeviceObject.Size = new System.Drawing.Size(450, 278);
            // 
            // itemDeviceObject
            // 
            this.itemDeviceObject.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDeviceObject.AppearanceItemCaption.Options.UseFont = true;
            this.itemDeviceObject.Control = this.txtDeviceObject;
            this.itemDeviceObject.CustomizationFormText = "Device Object:";
            this.itemDeviceObject.Location = new System.Drawing.Point(0, 0);
            this.itemDeviceObject.MaxSize = new System.Drawing.Size(436, 28);
            this.itemDeviceObject.MinSize = new System.Drawing.Size(436, 28);
            this.itemDeviceObject.Name = "itemDeviceObject";
            this.itemDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDeviceObject.Size = new System.Drawing.Size(436, 28);
            this.itemDeviceObject.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDeviceObject.Text = "Device Object:";
            this.itemDeviceObject.TextSize = new System.Drawing.Size(104, 13);
            // 
            // itemIPAddress
            // 
            this.itemIPAddress.Control = this.txtIPAddress;
            this.itemIPAddress.CustomizationFormText = "itemIPAddress";
            this.itemIPAddress.Location = new System.Drawing.Point(0, 159);
            this.itemIPAddress.Name = "itemIPAddress";
            this.itemIPAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIPAddress.Size = new System.Drawing.Size(436, 28);
            this.itemIPAddress.TextSize = new System.Drawing.Size(104, 13);
            // 
            // itemRSAddress
            // 
            this.itemRSAddress.Control = this.txtRSAddress;
            this.itemRSAddress.CustomizationFormText = "itemRSAddress";
            this.itemRSAddress.Location = new System.Drawing.Point(0, 215);
            this.itemRSAddress.Name = "itemRSAddress";
            this.itemRSAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRSAddress.Size = new System.Drawing.Size(436, 28);
            this.itemRSAddress.TextSize = new System.Drawing.Size(104, 13);
            // 
            // itemDeviceObjectInfo
            // 
            this.itemDeviceObjectInfo.Control = this.txtDeviceObjectInfo;
            this.itemDeviceObjectInfo.CustomizationFormText = "itemDeviceObjectInfo";
            this.itemDeviceObjectInfo.Location = new System.Drawing.Point(0, 84);
            this.itemDeviceObjectInfo.Name = "itemDeviceObjectInfo";
            this.itemDeviceObjectInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDeviceObjectInfo.Size = new System.Drawing.Size(436, 28);
            this.itemDeviceObjectInfo.TextSize = new System.Drawing.Size(104, 13);
            // 
            // itemComment
            // 
            this.itemComment.Control = this.txtComment;
            this.itemComment.CustomizationFormText = "itemComment";
            this.itemComment.Location = new System.Drawing.Point(0, 112);
            this.itemComment.Name = "itemComment";
            this.itemComment.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemComment.Size = new System.Drawing.Size(436, 47);
            this.itemComment.TextSize = new System.Drawing.Size(104, 13);
            // 
            // itemType
            // 
            this.itemType.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemType.AppearanceItemCaption.Options.UseFont = true;
            this.itemType.Control = this.txtType;
            this.itemType.CustomizationFormText = "itemType";
            this.itemType.Location = new System.Drawing.Point(0, 187);
            this.itemType.Name = "itemType";
            this.itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemType.Size = new System.Drawing.Size(436, 28);
            this.itemType.TextSize = new System.Drawing.Size(104, 13);
            // 
            // itemDevice
            // 
            this.itemDevice.Control = this.txtDevice;
            this.itemDevice.CustomizationFormText = "itemDevice";
            this.itemDevice.Location = new System.Drawing.Point(0, 56);
            this.itemDevice.Name = "itemDevice";
            this.itemDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDevice.Size = new System.Drawing.Size(436, 28);
            this.itemDevice.TextSize = new System.Drawing.Size(104, 13);
            // 
            // itemFunctionKey
            // 
            this.itemFunctionKey.Control = this.txtFunctionKey;
            this.itemFunctionKey.CustomizationFormText = "itemFunctionKey";
            this.itemFunctionKey.Location = new System.Drawing.Point(0, 28);
            this.itemFunctionKey.Name = "itemFunctionKey";
            this.itemFunctionKey.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFunctionKey.Size = new System.Drawing.Size(436, 28);
            this.itemFunctionKey.TextSize = new System.Drawing.Size(104, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(464, 309);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(104, 1);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(450, 1);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupEventLog
            // 
            this.groupEventLog.CustomizationFormText = "Event Log";
            this.groupEventLog.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemUsedEvent,
            this.itemRegisterEventOnUsed});
            this.groupEventLog.Location = new System.Drawing.Point(914, 204);
            this.groupEventLog.Name = "groupEventLog";
            this.groupEventLog.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupEventLog.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupEventLog.Size = new System.Drawing.Size(372, 105);
            this.groupEventLog.Text = "Event Log";
            // 
            // itemUsedEvent
            // 
            this.itemUsedEvent.Control = this.txtUsedEvent;
            this.itemUsedEvent.Location = new System.Drawing.Point(0, 26);
            this.itemUsedEvent.Name = "itemUsedEvent";
            this.itemUsedEvent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemUsedEvent.Size = new System.Drawing.Size(358, 44);
            this.itemUsedEvent.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemUsedEvent.TextSize = new System.Drawing.Size(126, 13);
            // 
            // itemRegisterEventOnUsed
            // 
            this.itemRegisterEventOnUsed.Control = this.checkRegisterEventOnUsed;
            this.itemRegisterEventOnUsed.CustomizationFormText = "itemRegisterEventOnUsed";
            this.itemRegisterEventOnUsed.Location = new System.Drawing.Point(0, 0);
            this.itemRegisterEventOnUsed.Name = "itemRegisterEventOnUsed";
            this.itemRegisterEventOnUsed.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRegisterEventOnUsed.Size = new System.Drawing.Size(358, 26);
            this.itemRegisterEventOnUsed.TextSize = new System.Drawing.Size(126, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(914, 309);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(104, 1);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(372, 1);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FunctionKeyDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "FunctionKeyDetailsView";
            this.Size = new System.Drawing.Size(1429, 340);
            this.Load += new System.EventHandler(this.FunctionKeyDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRSAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceObjectInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFunctionKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActivitySchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelongsTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFunctionLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMultifunctionKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPressType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsedEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRegisterEventOnUsed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBelongsTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMultifunctionKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivitySchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPressType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDeviceObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRSAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObjectInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEventLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUsedEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRegisterEventOnUsed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
