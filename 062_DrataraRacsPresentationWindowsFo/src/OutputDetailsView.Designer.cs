namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class OutputDetailsView
    {
        /// <summary> 
        /// Potrebne dizajnerske promenljive.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.TextEdit txtName;
        protected DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.TextEdit txtID;
        protected DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraEditors.TextEdit txtDeviceObject;
        protected DevExpress.XtraLayout.LayoutControlItem itemDeviceObject;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit txtType;
        private DevExpress.XtraEditors.TextEdit txtDevice;
        private DevExpress.XtraEditors.TextEdit txtRSAddress;
        private DevExpress.XtraEditors.TextEdit txtIPAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemIPAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemRSAddress;
        protected DevExpress.XtraLayout.LayoutControlItem itemDevice;
        private DevExpress.XtraLayout.LayoutControlItem itemType;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup groupDeviceObject;
        private DevExpress.XtraEditors.TextEdit txtDeviceObjectInfo;
        private DevExpress.XtraLayout.LayoutControlItem itemDeviceObjectInfo;
        private DevExpress.XtraEditors.MemoEdit txtComment;
        private DevExpress.XtraLayout.LayoutControlItem itemComment;
        private DevExpress.XtraEditors.TextEdit txtActivitySchedule;
        private DevExpress.XtraEditors.TextEdit txtResetSchedule;
        private DevExpress.XtraLayout.LayoutControlGroup groupScheduleSettings;
        private DevExpress.XtraLayout.LayoutControlItem itemActivitySchedule;
        private DevExpress.XtraLayout.LayoutControlItem itemResetSchedule;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit txtFunctionLimit;
        private DevExpress.XtraEditors.CheckEdit checkMultifunctionOutput;
        protected DevExpress.XtraLayout.LayoutControlItem itemMultifunctionOutput;
        protected DevExpress.XtraLayout.LayoutControlItem itemFunctionLimit;

        #region Component Designer generated code
        /// <summary> 
        /// Čisti sve korišćene resurse.
        /// </summary>
        /// <param name="disposing">tačno ako treba osloboditi upravljane resurse; inače netačno.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Metoda neophodna za podršku dizajnera - ne menjajte 
        /// sadržaj ove metode pomoću uređivača koda.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputDetailsView));
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDeviceObject = new DevExpress.XtraEditors.TextEdit();
            this.itemDeviceObject = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtIPAddress = new DevExpress.XtraEditors.TextEdit();
            this.itemIPAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtRSAddress = new DevExpress.XtraEditors.TextEdit();
            this.itemRSAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDevice = new DevExpress.XtraEditors.TextEdit();
            this.itemDevice = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtType = new DevExpress.XtraEditors.TextEdit();
            this.itemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupDeviceObject = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDeviceObjectInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDeviceObjectInfo = new DevExpress.XtraEditors.TextEdit();
            this.itemComment = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtComment = new DevExpress.XtraEditors.MemoEdit();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtResetSchedule = new DevExpress.XtraEditors.TextEdit();
            this.itemResetSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtActivitySchedule = new DevExpress.XtraEditors.TextEdit();
            this.itemActivitySchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupScheduleSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemMultifunctionOutput = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkMultifunctionOutput = new DevExpress.XtraEditors.CheckEdit();
            this.itemFunctionLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtFunctionLimit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRSAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRSAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDeviceObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObjectInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceObjectInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResetSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemResetSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActivitySchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivitySchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupScheduleSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMultifunctionOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMultifunctionOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFunctionLimit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.txtFunctionLimit);
            this.layoutControl1.Controls.Add(this.checkMultifunctionOutput);
            this.layoutControl1.Controls.Add(this.txtActivitySchedule);
            this.layoutControl1.Controls.Add(this.txtResetSchedule);
            this.layoutControl1.Controls.Add(this.txtComment);
            this.layoutControl1.Controls.Add(this.txtDeviceObjectInfo);
            this.layoutControl1.Controls.Add(this.txtType);
            this.layoutControl1.Controls.Add(this.txtDevice);
            this.layoutControl1.Controls.Add(this.txtRSAddress);
            this.layoutControl1.Controls.Add(this.txtIPAddress);
            this.layoutControl1.Controls.Add(this.txtDeviceObject);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1061, 488);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDeviceObject, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtIPAddress, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtRSAddress, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDevice, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtType, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDeviceObjectInfo, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtComment, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtResetSchedule, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtActivitySchedule, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkMultifunctionOutput, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtFunctionLimit, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.emptySpaceItem2,
            this.groupDeviceObject,
            this.groupScheduleSettings,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1061, 488);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 337);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem1.Size = new System.Drawing.Size(1061, 151);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(1057, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1061, 31);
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
            this.lblError.Size = new System.Drawing.Size(1061, 20);
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new System.Drawing.Point(138, 91);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(315, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 4;
            this.txtName.Tag = "Name";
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
            this.itemName.TextSize = new System.Drawing.Size(115, 13);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, (string)null);
            this.txtDescription.Location = new System.Drawing.Point(138, 119);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(315, 62);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 5;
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
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(126, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(450, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(115, 13);
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, (string)null);
            this.txtID.Location = new System.Drawing.Point(138, 63);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(315, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 13;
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
            this.itemID.TextSize = new System.Drawing.Size(115, 13);
            // 
            // txtDeviceObject
            // 
            this.controlIdExtender.SetControlId(this.txtDeviceObject, (string)null);
            this.txtDeviceObject.Location = new System.Drawing.Point(602, 63);
            this.txtDeviceObject.Name = "txtDeviceObject";
            this.txtDeviceObject.Size = new System.Drawing.Size(315, 20);
            this.txtDeviceObject.StyleController = this.layoutControl1;
            this.txtDeviceObject.TabIndex = 14;
            // 
            // itemDeviceObject
            // 
            this.itemDeviceObject.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDeviceObject.AppearanceItemCaption.Options.UseFont = true;
            this.itemDeviceObject.Control = this.txtDeviceObject;
            this.itemDeviceObject.CustomizationFormText = "Device Object:";
            this.itemDeviceObject.Location = new System.Drawing.Point(0, 0);
            this.itemDeviceObject.MaxSize = new System.Drawing.Size(450, 28);
            this.itemDeviceObject.MinSize = new System.Drawing.Size(450, 28);
            this.itemDeviceObject.Name = "itemDeviceObject";
            this.itemDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDeviceObject.Size = new System.Drawing.Size(450, 28);
            this.itemDeviceObject.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDeviceObject.Text = "Device Object:";
            this.itemDeviceObject.TextSize = new System.Drawing.Size(115, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(928, 31);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(133, 306);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // txtIPAddress
            // 
            this.controlIdExtender.SetControlId(this.txtIPAddress, (string)null);
            this.txtIPAddress.Location = new System.Drawing.Point(602, 234);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Properties.ReadOnly = true;
            this.txtIPAddress.Size = new System.Drawing.Size(315, 20);
            this.txtIPAddress.StyleController = this.layoutControl1;
            this.txtIPAddress.TabIndex = 15;
            // 
            // itemIPAddress
            // 
            this.itemIPAddress.Control = this.txtIPAddress;
            this.itemIPAddress.CustomizationFormText = "itemIPAddress";
            this.itemIPAddress.Location = new System.Drawing.Point(0, 171);
            this.itemIPAddress.Name = "itemIPAddress";
            this.itemIPAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIPAddress.Size = new System.Drawing.Size(450, 28);
            this.itemIPAddress.TextSize = new System.Drawing.Size(115, 13);
            // 
            // txtRSAddress
            // 
            this.controlIdExtender.SetControlId(this.txtRSAddress, (string)null);
            this.txtRSAddress.Location = new System.Drawing.Point(602, 262);
            this.txtRSAddress.Name = "txtRSAddress";
            this.txtRSAddress.Properties.ReadOnly = true;
            this.txtRSAddress.Size = new System.Drawing.Size(315, 20);
            this.txtRSAddress.StyleController = this.layoutControl1;
            this.txtRSAddress.TabIndex = 16;
            // 
            // itemRSAddress
            // 
            this.itemRSAddress.Control = this.txtRSAddress;
            this.itemRSAddress.CustomizationFormText = "itemRSAddress";
            this.itemRSAddress.Location = new System.Drawing.Point(0, 199);
            this.itemRSAddress.Name = "itemRSAddress";
            this.itemRSAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRSAddress.Size = new System.Drawing.Size(450, 28);
            this.itemRSAddress.TextSize = new System.Drawing.Size(115, 13);
            // 
            // txtDevice
            // 
            this.controlIdExtender.SetControlId(this.txtDevice, (string)null);
            this.txtDevice.Location = new System.Drawing.Point(602, 91);
            this.txtDevice.Name = "txtDevice";
            this.txtDevice.Properties.ReadOnly = true;
            this.txtDevice.Size = new System.Drawing.Size(315, 20);
            this.txtDevice.StyleController = this.layoutControl1;
            this.txtDevice.TabIndex = 17;
            // 
            // itemDevice
            // 
            this.itemDevice.Control = this.txtDevice;
            this.itemDevice.CustomizationFormText = "itemDevice";
            this.itemDevice.Location = new System.Drawing.Point(0, 28);
            this.itemDevice.Name = "itemDevice";
            this.itemDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDevice.Size = new System.Drawing.Size(450, 28);
            this.itemDevice.TextSize = new System.Drawing.Size(115, 13);
            // 
            // txtType
            // 
            this.controlIdExtender.SetControlId(this.txtType, (string)null);
            this.txtType.Location = new System.Drawing.Point(602, 206);
            this.txtType.Name = "txtType";
            this.txtType.Properties.ReadOnly = true;
            this.txtType.Size = new System.Drawing.Size(315, 20);
            this.txtType.StyleController = this.layoutControl1;
            this.txtType.TabIndex = 18;
            // 
            // itemType
            // 
            this.itemType.Control = this.txtType;
            this.itemType.CustomizationFormText = "itemType";
            this.itemType.Location = new System.Drawing.Point(0, 143);
            this.itemType.Name = "itemType";
            this.itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemType.Size = new System.Drawing.Size(450, 28);
            this.itemType.TextSize = new System.Drawing.Size(115, 13);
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
            this.groupGeneral.Size = new System.Drawing.Size(464, 161);
            // 
            // groupDeviceObject
            // 
            this.groupDeviceObject.CustomizationFormText = "groupDeviceObject";
            this.groupDeviceObject.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemIPAddress,
            this.itemRSAddress,
            this.itemDeviceObject,
            this.itemDeviceObjectInfo,
            this.itemType,
            this.itemDevice,
            this.itemComment});
            this.groupDeviceObject.Location = new System.Drawing.Point(464, 31);
            this.groupDeviceObject.Name = "groupDeviceObject";
            this.groupDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupDeviceObject.Size = new System.Drawing.Size(464, 262);
            // 
            // itemDeviceObjectInfo
            // 
            this.itemDeviceObjectInfo.Control = this.txtDeviceObjectInfo;
            this.itemDeviceObjectInfo.CustomizationFormText = "itemDeviceObjectInfo";
            this.itemDeviceObjectInfo.Location = new System.Drawing.Point(0, 56);
            this.itemDeviceObjectInfo.Name = "itemDeviceObjectInfo";
            this.itemDeviceObjectInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDeviceObjectInfo.Size = new System.Drawing.Size(450, 28);
            this.itemDeviceObjectInfo.TextSize = new System.Drawing.Size(115, 13);
            // 
            // txtDeviceObjectInfo
            // 
            this.controlIdExtender.SetControlId(this.txtDeviceObjectInfo, (string)null);
            this.txtDeviceObjectInfo.Location = new System.Drawing.Point(602, 119);
            this.txtDeviceObjectInfo.Name = "txtDeviceObjectInfo";
            this.txtDeviceObjectInfo.Properties.ReadOnly = true;
            this.txtDeviceObjectInfo.Size = new System.Drawing.Size(315, 20);
            this.txtDeviceObjectInfo.StyleController = this.layoutControl1;
            this.txtDeviceObjectInfo.TabIndex = 19;
            // 
            // itemComment
            // 
            this.itemComment.Control = this.txtComment;
            this.itemComment.CustomizationFormText = "itemComment";
            this.itemComment.Location = new System.Drawing.Point(0, 84);
            this.itemComment.MaxSize = new System.Drawing.Size(450, 59);
            this.itemComment.MinSize = new System.Drawing.Size(450, 59);
            this.itemComment.Name = "itemComment";
            this.itemComment.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemComment.Size = new System.Drawing.Size(450, 59);
            this.itemComment.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemComment.TextSize = new System.Drawing.Size(115, 13);
            // 
            // txtComment
            // 
            this.controlIdExtender.SetControlId(this.txtComment, (string)null);
            this.txtComment.Location = new System.Drawing.Point(602, 147);
            this.txtComment.Name = "txtComment";
            this.txtComment.Properties.ReadOnly = true;
            this.txtComment.Size = new System.Drawing.Size(315, 51);
            this.txtComment.StyleController = this.layoutControl1;
            this.txtComment.TabIndex = 20;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(464, 293);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(464, 44);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // txtResetSchedule
            // 
            this.controlIdExtender.SetControlId(this.txtResetSchedule, (string)null);
            this.txtResetSchedule.Location = new System.Drawing.Point(138, 252);
            this.txtResetSchedule.Name = "txtResetSchedule";
            this.txtResetSchedule.Size = new System.Drawing.Size(315, 20);
            this.txtResetSchedule.StyleController = this.layoutControl1;
            this.txtResetSchedule.TabIndex = 21;
            // 
            // itemResetSchedule
            // 
            this.itemResetSchedule.Control = this.txtResetSchedule;
            this.itemResetSchedule.CustomizationFormText = "itemResetSchedule";
            this.itemResetSchedule.Location = new System.Drawing.Point(0, 28);
            this.itemResetSchedule.Name = "itemResetSchedule";
            this.itemResetSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemResetSchedule.Size = new System.Drawing.Size(450, 28);
            this.itemResetSchedule.TextSize = new System.Drawing.Size(115, 13);
            // 
            // txtActivitySchedule
            // 
            this.controlIdExtender.SetControlId(this.txtActivitySchedule, (string)null);
            this.txtActivitySchedule.Location = new System.Drawing.Point(138, 224);
            this.txtActivitySchedule.Name = "txtActivitySchedule";
            this.txtActivitySchedule.Size = new System.Drawing.Size(315, 20);
            this.txtActivitySchedule.StyleController = this.layoutControl1;
            this.txtActivitySchedule.TabIndex = 22;
            // 
            // itemActivitySchedule
            // 
            this.itemActivitySchedule.Control = this.txtActivitySchedule;
            this.itemActivitySchedule.CustomizationFormText = "itemActivitySchedule";
            this.itemActivitySchedule.Location = new System.Drawing.Point(0, 0);
            this.itemActivitySchedule.Name = "itemActivitySchedule";
            this.itemActivitySchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemActivitySchedule.Size = new System.Drawing.Size(450, 28);
            this.itemActivitySchedule.TextSize = new System.Drawing.Size(115, 13);
            // 
            // groupScheduleSettings
            // 
            this.groupScheduleSettings.CustomizationFormText = "groupScheduleSettings";
            this.groupScheduleSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemActivitySchedule,
            this.itemResetSchedule,
            this.itemMultifunctionOutput,
            this.itemFunctionLimit});
            this.groupScheduleSettings.Location = new System.Drawing.Point(0, 192);
            this.groupScheduleSettings.Name = "groupScheduleSettings";
            this.groupScheduleSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupScheduleSettings.Size = new System.Drawing.Size(464, 145);
            // 
            // itemMultifunctionOutput
            // 
            this.itemMultifunctionOutput.Control = this.checkMultifunctionOutput;
            this.itemMultifunctionOutput.CustomizationFormText = "itemMultifunctionOutput";
            this.itemMultifunctionOutput.Location = new System.Drawing.Point(0, 56);
            this.itemMultifunctionOutput.Name = "itemMultifunctionOutput";
            this.itemMultifunctionOutput.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMultifunctionOutput.Size = new System.Drawing.Size(450, 26);
            this.itemMultifunctionOutput.TextSize = new System.Drawing.Size(115, 13);
            // 
            // checkMultifunctionOutput
            // 
            this.controlIdExtender.SetControlId(this.checkMultifunctionOutput, (string)null);
            this.checkMultifunctionOutput.Location = new System.Drawing.Point(138, 280);
            this.checkMultifunctionOutput.Name = "checkMultifunctionOutput";
            this.checkMultifunctionOutput.Properties.Caption = "";
            this.checkMultifunctionOutput.Size = new System.Drawing.Size(315, 18);
            this.checkMultifunctionOutput.StyleController = this.layoutControl1;
            this.checkMultifunctionOutput.TabIndex = 23;
            // 
            // itemFunctionLimit
            // 
            this.itemFunctionLimit.Control = this.txtFunctionLimit;
            this.itemFunctionLimit.CustomizationFormText = "itemFunctionLimit";
            this.itemFunctionLimit.Location = new System.Drawing.Point(0, 82);
            this.itemFunctionLimit.Name = "itemFunctionLimit";
            this.itemFunctionLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFunctionLimit.Size = new System.Drawing.Size(450, 28);
            this.itemFunctionLimit.TextSize = new System.Drawing.Size(115, 13);
            // 
            // txtFunctionLimit
            // 
            this.controlIdExtender.SetControlId(this.txtFunctionLimit, (string)null);
            this.txtFunctionLimit.Location = new System.Drawing.Point(138, 306);
            this.txtFunctionLimit.Name = "txtFunctionLimit";
            this.txtFunctionLimit.Size = new System.Drawing.Size(315, 20);
            this.txtFunctionLimit.StyleController = this.layoutControl1;
            this.txtFunctionLimit.TabIndex = 24;
            // 
            // OutputDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "OutputDetailsView";
            this.Size = new System.Drawing.Size(1061, 508);
            this.Load += new System.EventHandler(this.OutputDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRSAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRSAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDeviceObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObjectInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceObjectInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResetSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemResetSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActivitySchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActivitySchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupScheduleSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMultifunctionOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMultifunctionOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFunctionLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFunctionLimit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
