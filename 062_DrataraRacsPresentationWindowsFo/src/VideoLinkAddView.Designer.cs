namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class VideoLinkAddView
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LookUpEdit lueDeviceChannel;
        private DevExpress.XtraEditors.LookUpEdit lueObjectInstance;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbObjectType;
        private DevExpress.XtraEditors.LookUpEdit lueDevice;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup groupDevice;
        private DevExpress.XtraLayout.LayoutControlItem itemDevice;
        private DevExpress.XtraLayout.LayoutControlItem itemChannel;
        private DevExpress.XtraEditors.SpinEdit spinForwardOffset;
        private DevExpress.XtraEditors.SpinEdit spinBackOffset;
        private DevExpress.XtraLayout.LayoutControlGroup groupConfiguration;
        private DevExpress.XtraLayout.LayoutControlItem itemBackOffset;
        private DevExpress.XtraLayout.LayoutControlItem itemForwardOffset;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup groupObject;
        private DevExpress.XtraLayout.LayoutControlItem itemObjectType;
        private DevExpress.XtraLayout.LayoutControlItem itemObjectInstance;
        private DevExpress.XtraLayout.LayoutControlGroup groupPreview;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupForGeneralAndObjectControlsAlignment;
        private Dratara.Presentation.Components.CctvChannelPreview cctvChannelPreview1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit lueChannelPreset;
        private DevExpress.XtraLayout.LayoutControlItem itemPresetID;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VideoLinkAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lueChannelPreset = new DevExpress.XtraEditors.LookUpEdit();
            this.cctvChannelPreview1 = new Dratara.Presentation.Components.CctvChannelPreview();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.spinForwardOffset = new DevExpress.XtraEditors.SpinEdit();
            this.spinBackOffset = new DevExpress.XtraEditors.SpinEdit();
            this.lueDeviceChannel = new DevExpress.XtraEditors.LookUpEdit();
            this.lueObjectInstance = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbObjectType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lueDevice = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.groupDevice = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDevice = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemChannel = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupPreview = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPresetID = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupConfiguration = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemBackOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemForwardOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupForGeneralAndObjectControlsAlignment = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupObject = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemObjectType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemObjectInstance = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueChannelPreset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinForwardOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBackOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDeviceChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueObjectInstance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbObjectType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPresetID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBackOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemForwardOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupForGeneralAndObjectControlsAlignment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectInstance)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(302, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(392, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 637);
            this.layoutControlBase.Size = new System.Drawing.Size(480, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(300, 28);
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
            this.lblError.Size = new System.Drawing.Size(480, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.lueChannelPreset);
            this.layoutControl2.Controls.Add(this.cctvChannelPreview1);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.spinForwardOffset);
            this.layoutControl2.Controls.Add(this.spinBackOffset);
            this.layoutControl2.Controls.Add(this.lueDeviceChannel);
            this.layoutControl2.Controls.Add(this.lueObjectInstance);
            this.layoutControl2.Controls.Add(this.cmbObjectType);
            this.layoutControl2.Controls.Add(this.lueDevice);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(527, 358, 650, 400);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(480, 617);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lueChannelPreset
            // 
            this.controlIdExtender.SetControlId(this.lueChannelPreset, null);
            this.lueChannelPreset.Location = new System.Drawing.Point(81, 222);
            this.lueChannelPreset.Name = "lueChannelPreset";
            this.lueChannelPreset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueChannelPreset.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PresetID", "PresetID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueChannelPreset.Properties.DisplayMember = "Name";
            this.lueChannelPreset.Properties.ValueMember = "ID";
            this.lueChannelPreset.Size = new System.Drawing.Size(392, 20);
            this.lueChannelPreset.StyleController = this.layoutControl2;
            this.lueChannelPreset.TabIndex = 14;
            // 
            // cctvChannelPreview1
            // 
            this.cctvChannelPreview1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.cctvChannelPreview1.Appearance.Options.UseBackColor = true;
            this.cctvChannelPreview1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cctvChannelPreview1.BackgroundImage")));
            this.cctvChannelPreview1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.controlIdExtender.SetControlId(this.cctvChannelPreview1, null);
            this.cctvChannelPreview1.Location = new System.Drawing.Point(8, 272);
            this.cctvChannelPreview1.Name = "cctvChannelPreview1";
            this.cctvChannelPreview1.Size = new System.Drawing.Size(464, 337);
            this.cctvChannelPreview1.TabIndex = 13;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(65, 28);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(408, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 12;
            this.txtName.Tag = "Name";
            // 
            // spinForwardOffset
            // 
            this.controlIdExtender.SetControlId(this.spinForwardOffset, null);
            this.spinForwardOffset.EditValue = new decimal(new int[] { 5, 0, 0, 0 });
            this.spinForwardOffset.Location = new System.Drawing.Point(95, 194);
            this.spinForwardOffset.Name = "spinForwardOffset";
            this.spinForwardOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinForwardOffset.Properties.IsFloatValue = false;
            this.spinForwardOffset.Properties.Mask.EditMask = "N00";
            this.spinForwardOffset.Properties.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
            this.spinForwardOffset.Size = new System.Drawing.Size(204, 20);
            this.spinForwardOffset.StyleController = this.layoutControl2;
            this.spinForwardOffset.TabIndex = 10;
            this.spinForwardOffset.Tag = "ForwardOffset";
            // 
            // spinBackOffset
            // 
            this.controlIdExtender.SetControlId(this.spinBackOffset, null);
            this.spinBackOffset.EditValue = new decimal(new int[] { 5, 0, 0, 0 });
            this.spinBackOffset.Location = new System.Drawing.Point(95, 166);
            this.spinBackOffset.Name = "spinBackOffset";
            this.spinBackOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinBackOffset.Properties.IsFloatValue = false;
            this.spinBackOffset.Properties.Mask.EditMask = "N00";
            this.spinBackOffset.Properties.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
            this.spinBackOffset.Size = new System.Drawing.Size(204, 20);
            this.spinBackOffset.StyleController = this.layoutControl2;
            this.spinBackOffset.TabIndex = 9;
            this.spinBackOffset.Tag = "BackOffset";
            // 
            // lueDeviceChannel
            // 
            this.controlIdExtender.SetControlId(this.lueDeviceChannel, null);
            this.lueDeviceChannel.Location = new System.Drawing.Point(81, 194);
            this.lueDeviceChannel.Name = "lueDeviceChannel";
            this.lueDeviceChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDeviceChannel.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueDeviceChannel.Properties.DisplayMember = "Name";
            this.lueDeviceChannel.Properties.ShowHeader = false;
            this.lueDeviceChannel.Properties.ValueMember = "ChannelID";
            this.lueDeviceChannel.Size = new System.Drawing.Size(392, 20);
            this.lueDeviceChannel.StyleController = this.layoutControl2;
            this.lueDeviceChannel.TabIndex = 7;
            this.lueDeviceChannel.Tag = "DeviceChannel";
            this.lueDeviceChannel.EditValueChanged += new System.EventHandler(this.LueDeviceChannelEditValueChanged);
            // 
            // lueObjectInstance
            // 
            this.controlIdExtender.SetControlId(this.lueObjectInstance, null);
            this.lueObjectInstance.Location = new System.Drawing.Point(65, 111);
            this.lueObjectInstance.Name = "lueObjectInstance";
            this.lueObjectInstance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueObjectInstance.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueObjectInstance.Properties.DisplayMember = "Name";
            this.lueObjectInstance.Properties.ValueMember = "ID";
            this.lueObjectInstance.Size = new System.Drawing.Size(408, 20);
            this.lueObjectInstance.StyleController = this.layoutControl2;
            this.lueObjectInstance.TabIndex = 6;
            this.lueObjectInstance.Tag = "ObjectID";
            // 
            // cmbObjectType
            // 
            this.controlIdExtender.SetControlId(this.cmbObjectType, null);
            this.cmbObjectType.Location = new System.Drawing.Point(65, 83);
            this.cmbObjectType.Name = "cmbObjectType";
            this.cmbObjectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbObjectType.Size = new System.Drawing.Size(408, 20);
            this.cmbObjectType.StyleController = this.layoutControl2;
            this.cmbObjectType.TabIndex = 5;
            this.cmbObjectType.SelectedIndexChanged += new System.EventHandler(this.CmbObjectTypeSelectedIndexChanged);
            // 
            // lueDevice
            // 
            this.controlIdExtender.SetControlId(this.lueDevice, null);
            this.lueDevice.Location = new System.Drawing.Point(81, 166);
            this.lueDevice.Name = "lueDevice";
            this.lueDevice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDevice.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueDevice.Properties.DisplayMember = "Name";
            this.lueDevice.Properties.ValueMember = "ID";
            this.lueDevice.Size = new System.Drawing.Size(392, 20);
            this.lueDevice.StyleController = this.layoutControl2;
            this.lueDevice.TabIndex = 4;
            this.lueDevice.Tag = "Device";
            this.lueDevice.EditValueChanged += new System.EventHandler(this.LueDeviceEditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup2,
            this.layoutControlGroupForGeneralAndObjectControlsAlignment});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(480, 617);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup2
            // 
            this.tabbedControlGroup2.CustomizationFormText = "tabbedControlGroup2";
            this.tabbedControlGroup2.Location = new System.Drawing.Point(0, 138);
            this.tabbedControlGroup2.Name = "tabbedControlGroup2";
            this.tabbedControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup2.SelectedTabPage = this.groupDevice;
            this.tabbedControlGroup2.Size = new System.Drawing.Size(480, 479);
            this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupDevice,
            this.groupConfiguration});
            // 
            // groupDevice
            // 
            this.groupDevice.CustomizationFormText = "CCTV Device";
            this.groupDevice.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDevice,
            this.itemChannel,
            this.groupPreview,
            this.itemPresetID});
            this.groupDevice.Location = new System.Drawing.Point(0, 0);
            this.groupDevice.Name = "groupDevice";
            this.groupDevice.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupDevice.Size = new System.Drawing.Size(474, 452);
            this.groupDevice.Text = "CCTV Device";
            // 
            // itemDevice
            // 
            this.itemDevice.Control = this.lueDevice;
            this.itemDevice.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemDevice.CustomizationFormText = "Device:";
            this.itemDevice.Location = new System.Drawing.Point(0, 0);
            this.itemDevice.Name = "itemDevice";
            this.itemDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDevice.Size = new System.Drawing.Size(474, 28);
            this.itemDevice.Text = "Device:";
            this.itemDevice.TextSize = new System.Drawing.Size(62, 13);
            // 
            // itemChannel
            // 
            this.itemChannel.Control = this.lueDeviceChannel;
            this.itemChannel.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemChannel.CustomizationFormText = "Channel:";
            this.itemChannel.Location = new System.Drawing.Point(0, 28);
            this.itemChannel.Name = "itemChannel";
            this.itemChannel.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemChannel.Size = new System.Drawing.Size(474, 28);
            this.itemChannel.Text = "Channel:";
            this.itemChannel.TextSize = new System.Drawing.Size(62, 13);
            // 
            // groupPreview
            // 
            this.groupPreview.AppearanceGroup.BackColor = System.Drawing.Color.DarkGreen;
            this.groupPreview.AppearanceGroup.Options.UseBackColor = true;
            this.groupPreview.CaptionImageOptions.Image = Dratara.Racs.Presentation.WindowsForms.Properties.Resources.video_preview_16x16;
            this.groupPreview.CustomizationFormText = "groupPreview";
            this.groupPreview.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.groupPreview.Location = new System.Drawing.Point(0, 84);
            this.groupPreview.Name = "groupPreview";
            this.groupPreview.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupPreview.Size = new System.Drawing.Size(474, 368);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cctvChannelPreview1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(468, 341);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // itemPresetID
            // 
            this.itemPresetID.Control = this.lueChannelPreset;
            this.itemPresetID.Location = new System.Drawing.Point(0, 56);
            this.itemPresetID.Name = "itemPresetID";
            this.itemPresetID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPresetID.Size = new System.Drawing.Size(474, 28);
            this.itemPresetID.TextSize = new System.Drawing.Size(62, 13);
            // 
            // groupConfiguration
            // 
            this.groupConfiguration.CustomizationFormText = "Advanced configuration";
            this.groupConfiguration.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemBackOffset,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.itemForwardOffset});
            this.groupConfiguration.Location = new System.Drawing.Point(0, 0);
            this.groupConfiguration.Name = "groupConfiguration";
            this.groupConfiguration.Size = new System.Drawing.Size(474, 452);
            this.groupConfiguration.Text = "Advanced configuration";
            // 
            // itemBackOffset
            // 
            this.itemBackOffset.Control = this.spinBackOffset;
            this.itemBackOffset.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemBackOffset.CustomizationFormText = "Back offset:";
            this.itemBackOffset.Location = new System.Drawing.Point(0, 0);
            this.itemBackOffset.Name = "itemBackOffset";
            this.itemBackOffset.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBackOffset.Size = new System.Drawing.Size(300, 28);
            this.itemBackOffset.Text = "Back offset:";
            this.itemBackOffset.TextSize = new System.Drawing.Size(76, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 56);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(474, 396);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(300, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(174, 56);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemForwardOffset
            // 
            this.itemForwardOffset.Control = this.spinForwardOffset;
            this.itemForwardOffset.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemForwardOffset.CustomizationFormText = "Forward offset:";
            this.itemForwardOffset.Location = new System.Drawing.Point(0, 28);
            this.itemForwardOffset.Name = "itemForwardOffset";
            this.itemForwardOffset.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemForwardOffset.Size = new System.Drawing.Size(300, 28);
            this.itemForwardOffset.Text = "Forward offset:";
            this.itemForwardOffset.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlGroupForGeneralAndObjectControlsAlignment
            // 
            this.layoutControlGroupForGeneralAndObjectControlsAlignment.CustomizationFormText = "layoutControlGroupForGeneralAndObjectControlsAlignment";
            this.layoutControlGroupForGeneralAndObjectControlsAlignment.GroupBordersVisible = false;
            this.layoutControlGroupForGeneralAndObjectControlsAlignment.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupObject});
            this.layoutControlGroupForGeneralAndObjectControlsAlignment.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupForGeneralAndObjectControlsAlignment.Name = "layoutControlGroupForGeneralAndObjectControlsAlignment";
            this.layoutControlGroupForGeneralAndObjectControlsAlignment.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignWithChildren;
            this.layoutControlGroupForGeneralAndObjectControlsAlignment.Size = new System.Drawing.Size(480, 138);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(480, 55);
            this.groupGeneral.Text = "General";
            // 
            // itemName
            // 
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(474, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(46, 13);
            // 
            // groupObject
            // 
            this.groupObject.CustomizationFormText = "Object";
            this.groupObject.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemObjectType,
            this.itemObjectInstance});
            this.groupObject.Location = new System.Drawing.Point(0, 55);
            this.groupObject.Name = "groupObject";
            this.groupObject.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupObject.Size = new System.Drawing.Size(480, 83);
            this.groupObject.Text = "Object";
            // 
            // itemObjectType
            // 
            this.itemObjectType.Control = this.cmbObjectType;
            this.itemObjectType.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemObjectType.CustomizationFormText = "Type:";
            this.itemObjectType.Location = new System.Drawing.Point(0, 0);
            this.itemObjectType.Name = "itemObjectType";
            this.itemObjectType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemObjectType.Size = new System.Drawing.Size(474, 28);
            this.itemObjectType.Text = "Type:";
            this.itemObjectType.TextSize = new System.Drawing.Size(46, 13);
            // 
            // itemObjectInstance
            // 
            this.itemObjectInstance.Control = this.lueObjectInstance;
            this.itemObjectInstance.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemObjectInstance.CustomizationFormText = "Instance:";
            this.itemObjectInstance.Location = new System.Drawing.Point(0, 28);
            this.itemObjectInstance.Name = "itemObjectInstance";
            this.itemObjectInstance.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemObjectInstance.Size = new System.Drawing.Size(474, 28);
            this.itemObjectInstance.Text = "Instance:";
            this.itemObjectInstance.TextSize = new System.Drawing.Size(46, 13);
            // 
            // VideoLinkAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "VideoLinkAddView";
            this.ParentHeight = 665;
            this.ParentWidth = 480;
            this.Size = new System.Drawing.Size(480, 665);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueChannelPreset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinForwardOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBackOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDeviceChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueObjectInstance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbObjectType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPresetID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBackOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemForwardOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupForGeneralAndObjectControlsAlignment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectInstance)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
