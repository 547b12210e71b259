namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class VideoLinkDetailsView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VideoLinkDetailsView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.cmbObjectType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lueDevice = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDeviceChannel = new DevExpress.XtraEditors.TextEdit();
            this.txtBackOffset = new DevExpress.XtraEditors.TextEdit();
            this.txtForwardOffset = new DevExpress.XtraEditors.TextEdit();
            this.groupObject = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemInstance = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtObjectInstance = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.groupDevice = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDevice = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemChannel = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPresetID = new DevExpress.XtraLayout.LayoutControlItem();
            this.luePresetID = new DevExpress.XtraEditors.LookUpEdit();
            this.groupConfiguration = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemBackOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemForwardOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbObjectType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForwardOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInstance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjectInstance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPresetID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePresetID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBackOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemForwardOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.luePresetID);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtForwardOffset);
            this.layoutControl1.Controls.Add(this.txtBackOffset);
            this.layoutControl1.Controls.Add(this.lueDevice);
            this.layoutControl1.Controls.Add(this.cmbObjectType);
            this.layoutControl1.Controls.Add(this.txtDeviceChannel);
            this.layoutControl1.Controls.Add(this.txtObjectInstance);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1700, 325);
            this.layoutControl1.Controls.SetChildIndex(this.txtObjectInstance, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDeviceChannel, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbObjectType, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueDevice, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtBackOffset, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtForwardOffset, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.luePresetID, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.groupObject,
            this.groupDevice,
            this.groupGeneral,
            this.groupConfiguration,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1683, 336);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 326);
            this.emptySpaceItem1.Size = new System.Drawing.Size(1683, 10);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(1679, 45);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1683, 49);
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
            this.lblError.Size = new System.Drawing.Size(1700, 20);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(356, 132);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(356, 194);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // cmbObjectType
            // 
            this.controlIdExtender.SetControlId(this.cmbObjectType, null);
            this.cmbObjectType.Location = new System.Drawing.Point(81, 160);
            this.cmbObjectType.Name = "cmbObjectType";
            this.cmbObjectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbObjectType.Size = new System.Drawing.Size(268, 20);
            this.cmbObjectType.StyleController = this.layoutControl1;
            this.cmbObjectType.TabIndex = 5;
            // 
            // lueDevice
            // 
            this.controlIdExtender.SetControlId(this.lueDevice, null);
            this.lueDevice.Location = new System.Drawing.Point(81, 243);
            this.lueDevice.Name = "lueDevice";
            this.lueDevice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lueDevice.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueDevice.Properties.DisplayMember = "Name";
            this.lueDevice.Properties.NullText = "";
            this.lueDevice.Properties.ValueMember = "ID";
            this.lueDevice.Size = new System.Drawing.Size(268, 20);
            this.lueDevice.StyleController = this.layoutControl1;
            this.lueDevice.TabIndex = 7;
            // 
            // txtDeviceChannel
            // 
            this.controlIdExtender.SetControlId(this.txtDeviceChannel, null);
            this.txtDeviceChannel.EditValue = "";
            this.txtDeviceChannel.Location = new System.Drawing.Point(81, 271);
            this.txtDeviceChannel.Name = "txtDeviceChannel";
            this.txtDeviceChannel.Size = new System.Drawing.Size(268, 20);
            this.txtDeviceChannel.StyleController = this.layoutControl1;
            this.txtDeviceChannel.TabIndex = 8;
            // 
            // txtBackOffset
            // 
            this.controlIdExtender.SetControlId(this.txtBackOffset, null);
            this.txtBackOffset.Location = new System.Drawing.Point(451, 77);
            this.txtBackOffset.Name = "txtBackOffset";
            this.txtBackOffset.Size = new System.Drawing.Size(254, 20);
            this.txtBackOffset.StyleController = this.layoutControl1;
            this.txtBackOffset.TabIndex = 9;
            // 
            // txtForwardOffset
            // 
            this.controlIdExtender.SetControlId(this.txtForwardOffset, null);
            this.txtForwardOffset.Location = new System.Drawing.Point(451, 105);
            this.txtForwardOffset.Name = "txtForwardOffset";
            this.txtForwardOffset.Size = new System.Drawing.Size(254, 20);
            this.txtForwardOffset.StyleController = this.layoutControl1;
            this.txtForwardOffset.TabIndex = 10;
            // 
            // groupObject
            // 
            this.groupObject.CustomizationFormText = "Object";
            this.groupObject.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemType,
            this.itemInstance});
            this.groupObject.Location = new System.Drawing.Point(0, 132);
            this.groupObject.Name = "groupObject";
            this.groupObject.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupObject.Size = new System.Drawing.Size(356, 83);
            this.groupObject.Text = "Object";
            // 
            // itemType
            // 
            this.itemType.Control = this.cmbObjectType;
            this.itemType.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemType.CustomizationFormText = "Type:";
            this.itemType.Location = new System.Drawing.Point(0, 0);
            this.itemType.MaxSize = new System.Drawing.Size(350, 28);
            this.itemType.MinSize = new System.Drawing.Size(350, 28);
            this.itemType.Name = "itemType";
            this.itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemType.Size = new System.Drawing.Size(350, 28);
            this.itemType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemType.Text = "Type:";
            this.itemType.TextSize = new System.Drawing.Size(62, 13);
            // 
            // itemInstance
            // 
            this.itemInstance.Control = this.txtObjectInstance;
            this.itemInstance.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemInstance.CustomizationFormText = "Instance:";
            this.itemInstance.Location = new System.Drawing.Point(0, 28);
            this.itemInstance.Name = "itemInstance";
            this.itemInstance.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemInstance.Size = new System.Drawing.Size(350, 28);
            this.itemInstance.Text = "Instance:";
            this.itemInstance.TextSize = new System.Drawing.Size(62, 13);
            // 
            // txtObjectInstance
            // 
            this.controlIdExtender.SetControlId(this.txtObjectInstance, null);
            this.txtObjectInstance.Location = new System.Drawing.Point(81, 188);
            this.txtObjectInstance.Name = "txtObjectInstance";
            this.txtObjectInstance.Size = new System.Drawing.Size(268, 20);
            this.txtObjectInstance.StyleController = this.layoutControl1;
            this.txtObjectInstance.TabIndex = 6;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.txtID;
            this.layoutControlItem1.CustomizationFormText = "ID:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(350, 28);
            this.layoutControlItem1.Text = "ID:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(62, 13);
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, "ID");
            this.txtID.Location = new System.Drawing.Point(81, 77);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(268, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 11;
            this.txtID.Tag = "ID";
            // 
            // groupDevice
            // 
            this.groupDevice.CustomizationFormText = "CCTV Device";
            this.groupDevice.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDevice,
            this.itemChannel,
            this.itemPresetID});
            this.groupDevice.Location = new System.Drawing.Point(0, 215);
            this.groupDevice.Name = "groupDevice";
            this.groupDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupDevice.Size = new System.Drawing.Size(356, 111);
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
            this.itemDevice.Size = new System.Drawing.Size(350, 28);
            this.itemDevice.Text = "Device:";
            this.itemDevice.TextSize = new System.Drawing.Size(62, 13);
            // 
            // itemChannel
            // 
            this.itemChannel.Control = this.txtDeviceChannel;
            this.itemChannel.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemChannel.CustomizationFormText = "Channel:";
            this.itemChannel.Location = new System.Drawing.Point(0, 28);
            this.itemChannel.Name = "itemChannel";
            this.itemChannel.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemChannel.Size = new System.Drawing.Size(350, 28);
            this.itemChannel.Text = "Channel:";
            this.itemChannel.TextSize = new System.Drawing.Size(62, 13);
            // 
            // itemPresetID
            // 
            this.itemPresetID.Control = this.luePresetID;
            this.itemPresetID.Location = new System.Drawing.Point(0, 56);
            this.itemPresetID.Name = "itemPresetID";
            this.itemPresetID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPresetID.Size = new System.Drawing.Size(350, 28);
            this.itemPresetID.TextSize = new System.Drawing.Size(62, 13);
            // 
            // luePresetID
            // 
            this.controlIdExtender.SetControlId(this.luePresetID, null);
            this.luePresetID.Location = new System.Drawing.Point(81, 299);
            this.luePresetID.Name = "luePresetID";
            this.luePresetID.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.luePresetID.Properties.DisplayMember = "Name";
            this.luePresetID.Properties.NullText = "";
            this.luePresetID.Properties.ValueMember = "ID";
            this.luePresetID.Size = new System.Drawing.Size(268, 20);
            this.luePresetID.StyleController = this.layoutControl1;
            this.luePresetID.TabIndex = 13;
            // 
            // groupConfiguration
            // 
            this.groupConfiguration.CustomizationFormText = "Advanced configuration";
            this.groupConfiguration.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemBackOffset,
            this.itemForwardOffset});
            this.groupConfiguration.Location = new System.Drawing.Point(356, 49);
            this.groupConfiguration.Name = "groupConfiguration";
            this.groupConfiguration.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupConfiguration.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupConfiguration.Size = new System.Drawing.Size(356, 83);
            this.groupConfiguration.Text = "Advanced configuration";
            // 
            // itemBackOffset
            // 
            this.itemBackOffset.Control = this.txtBackOffset;
            this.itemBackOffset.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemBackOffset.CustomizationFormText = "Back offset:";
            this.itemBackOffset.Location = new System.Drawing.Point(0, 0);
            this.itemBackOffset.MaxSize = new System.Drawing.Size(350, 28);
            this.itemBackOffset.MinSize = new System.Drawing.Size(350, 28);
            this.itemBackOffset.Name = "itemBackOffset";
            this.itemBackOffset.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBackOffset.Size = new System.Drawing.Size(350, 28);
            this.itemBackOffset.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemBackOffset.Text = "Back offset:";
            this.itemBackOffset.TextSize = new System.Drawing.Size(76, 13);
            // 
            // itemForwardOffset
            // 
            this.itemForwardOffset.Control = this.txtForwardOffset;
            this.itemForwardOffset.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemForwardOffset.CustomizationFormText = "Forward offset:";
            this.itemForwardOffset.Location = new System.Drawing.Point(0, 28);
            this.itemForwardOffset.Name = "itemForwardOffset";
            this.itemForwardOffset.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemForwardOffset.Size = new System.Drawing.Size(350, 28);
            this.itemForwardOffset.Text = "Forward offset:";
            this.itemForwardOffset.TextSize = new System.Drawing.Size(76, 13);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.itemName});
            this.groupGeneral.Location = new System.Drawing.Point(0, 49);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(356, 83);
            this.groupGeneral.Text = "General";
            // 
            // itemName
            // 
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(350, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(62, 13);
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(81, 105);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(268, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 12;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(712, 49);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(971, 277);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // VideoLinkDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "VideoLinkDetailsView";
            this.Size = new System.Drawing.Size(1700, 345);
            this.Load += new System.EventHandler(this.VideoLinkDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbObjectType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForwardOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInstance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjectInstance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPresetID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePresetID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBackOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemForwardOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LookUpEdit lueDevice;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbObjectType;
        private DevExpress.XtraEditors.TextEdit txtDeviceChannel;
        private DevExpress.XtraEditors.TextEdit txtForwardOffset;
        private DevExpress.XtraEditors.TextEdit txtBackOffset;
        private DevExpress.XtraLayout.LayoutControlGroup groupObject;
        private DevExpress.XtraLayout.LayoutControlItem itemType;
        private DevExpress.XtraLayout.LayoutControlItem itemInstance;
        private DevExpress.XtraLayout.LayoutControlGroup groupDevice;
        private DevExpress.XtraLayout.LayoutControlItem itemDevice;
        private DevExpress.XtraLayout.LayoutControlItem itemChannel;
        private DevExpress.XtraLayout.LayoutControlGroup groupConfiguration;
        private DevExpress.XtraLayout.LayoutControlItem itemBackOffset;
        private DevExpress.XtraLayout.LayoutControlItem itemForwardOffset;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtObjectInstance;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LookUpEdit luePresetID;
        private DevExpress.XtraLayout.LayoutControlItem itemPresetID;
    }
}
