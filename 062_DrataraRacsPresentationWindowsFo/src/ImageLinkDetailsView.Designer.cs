namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class ImageLinkDetailsView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageLinkDetailsView));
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
            this.txtImageCount = new DevExpress.XtraEditors.TextEdit();
            this.txtIntervalBetweenImages = new DevExpress.XtraEditors.TextEdit();
            this.txtObjectInstance = new DevExpress.XtraEditors.TextEdit();
            this.groupConfiguration = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemImageCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIntervalBetweenImages = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBackOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtBackOffset = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupObject = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemInstance = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupDevice = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDevice = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemChannel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbObjectType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImageCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntervalBetweenImages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjectInstance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemImageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIntervalBetweenImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBackOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInstance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemChannel)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.txtBackOffset);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtIntervalBetweenImages);
            this.layoutControl1.Controls.Add(this.txtImageCount);
            this.layoutControl1.Controls.Add(this.lueDevice);
            this.layoutControl1.Controls.Add(this.cmbObjectType);
            this.layoutControl1.Controls.Add(this.txtDeviceChannel);
            this.layoutControl1.Controls.Add(this.txtObjectInstance);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1700, 326);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtObjectInstance, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDeviceChannel, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbObjectType, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueDevice, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtImageCount, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtIntervalBetweenImages, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtBackOffset, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.groupConfiguration,
            this.groupGeneral,
            this.groupObject,
            this.groupDevice});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1700, 326);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 280);
            this.emptySpaceItem1.Size = new System.Drawing.Size(1700, 46);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(1696, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1700, 31);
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
            this.emptySpaceItem2.Location = new System.Drawing.Point(712, 31);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(988, 249);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // cmbObjectType
            // 
            this.cmbObjectType.Location = new System.Drawing.Point(65, 142);
            this.cmbObjectType.Name = "cmbObjectType";
            this.cmbObjectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbObjectType.Size = new System.Drawing.Size(284, 20);
            this.cmbObjectType.StyleController = this.layoutControl1;
            this.cmbObjectType.TabIndex = 5;
            this.controlIdExtender.SetControlId(this.cmbObjectType, null);
            // 
            // lueDevice
            // 
            this.lueDevice.Location = new System.Drawing.Point(65, 225);
            this.lueDevice.Name = "lueDevice";
            this.lueDevice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lueDevice.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueDevice.Properties.DisplayMember = "Name";
            this.lueDevice.Properties.NullText = "";
            this.lueDevice.Properties.ValueMember = "ID";
            this.lueDevice.Size = new System.Drawing.Size(284, 20);
            this.lueDevice.StyleController = this.layoutControl1;
            this.lueDevice.TabIndex = 7;
            this.controlIdExtender.SetControlId(this.lueDevice, null);
            // 
            // txtDeviceChannel
            // 
            this.txtDeviceChannel.EditValue = "";
            this.txtDeviceChannel.Location = new System.Drawing.Point(65, 253);
            this.txtDeviceChannel.Name = "txtDeviceChannel";
            this.txtDeviceChannel.Size = new System.Drawing.Size(284, 20);
            this.txtDeviceChannel.StyleController = this.layoutControl1;
            this.txtDeviceChannel.TabIndex = 8;
            this.controlIdExtender.SetControlId(this.txtDeviceChannel, null);
            // 
            // txtImageCount
            // 
            this.txtImageCount.Location = new System.Drawing.Point(498, 59);
            this.txtImageCount.Name = "txtImageCount";
            this.txtImageCount.Size = new System.Drawing.Size(207, 20);
            this.txtImageCount.StyleController = this.layoutControl1;
            this.txtImageCount.TabIndex = 9;
            this.controlIdExtender.SetControlId(this.txtImageCount, null);
            // 
            // txtIntervalBetweenImages
            // 
            this.txtIntervalBetweenImages.Location = new System.Drawing.Point(498, 87);
            this.txtIntervalBetweenImages.Name = "txtIntervalBetweenImages";
            this.txtIntervalBetweenImages.Size = new System.Drawing.Size(207, 20);
            this.txtIntervalBetweenImages.StyleController = this.layoutControl1;
            this.txtIntervalBetweenImages.TabIndex = 10;
            this.controlIdExtender.SetControlId(this.txtIntervalBetweenImages, null);
            // 
            // txtObjectInstance
            // 
            this.txtObjectInstance.Location = new System.Drawing.Point(65, 170);
            this.txtObjectInstance.Name = "txtObjectInstance";
            this.txtObjectInstance.Size = new System.Drawing.Size(284, 20);
            this.txtObjectInstance.StyleController = this.layoutControl1;
            this.txtObjectInstance.TabIndex = 6;
            this.controlIdExtender.SetControlId(this.txtObjectInstance, null);
            // 
            // groupConfiguration
            // 
            this.groupConfiguration.CustomizationFormText = "Advanced configuration";
            this.groupConfiguration.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemImageCount,
            this.itemIntervalBetweenImages,
            this.itemBackOffset});
            this.groupConfiguration.Location = new System.Drawing.Point(356, 31);
            this.groupConfiguration.Name = "groupConfiguration";
            this.groupConfiguration.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupConfiguration.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupConfiguration.Size = new System.Drawing.Size(356, 111);
            this.groupConfiguration.Text = "Advanced configuration";
            // 
            // itemImageCount
            // 
            this.itemImageCount.Control = this.txtImageCount;
            this.itemImageCount.CustomizationFormText = "Image count:";
            this.itemImageCount.Location = new System.Drawing.Point(0, 0);
            this.itemImageCount.MaxSize = new System.Drawing.Size(350, 28);
            this.itemImageCount.MinSize = new System.Drawing.Size(350, 28);
            this.itemImageCount.Name = "itemImageCount";
            this.itemImageCount.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemImageCount.Size = new System.Drawing.Size(350, 28);
            this.itemImageCount.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemImageCount.Text = "Image count:";
            this.itemImageCount.TextSize = new System.Drawing.Size(123, 13);
            // 
            // itemIntervalBetweenImages
            // 
            this.itemIntervalBetweenImages.Control = this.txtIntervalBetweenImages;
            this.itemIntervalBetweenImages.CustomizationFormText = "Interval between images:";
            this.itemIntervalBetweenImages.Location = new System.Drawing.Point(0, 28);
            this.itemIntervalBetweenImages.Name = "itemIntervalBetweenImages";
            this.itemIntervalBetweenImages.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIntervalBetweenImages.Size = new System.Drawing.Size(350, 28);
            this.itemIntervalBetweenImages.Text = "Interval between images:";
            this.itemIntervalBetweenImages.TextSize = new System.Drawing.Size(123, 13);
            // 
            // itemBackOffset
            // 
            this.itemBackOffset.Control = this.txtBackOffset;
            this.itemBackOffset.CustomizationFormText = "Back offset:";
            this.itemBackOffset.Location = new System.Drawing.Point(0, 56);
            this.itemBackOffset.Name = "itemBackOffset";
            this.itemBackOffset.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBackOffset.Size = new System.Drawing.Size(350, 28);
            this.itemBackOffset.Text = "Back offset:";
            this.itemBackOffset.TextSize = new System.Drawing.Size(123, 13);
            // 
            // txtBackOffset
            // 
            this.txtBackOffset.Location = new System.Drawing.Point(498, 115);
            this.txtBackOffset.Name = "txtBackOffset";
            this.txtBackOffset.Size = new System.Drawing.Size(207, 20);
            this.txtBackOffset.StyleController = this.layoutControl1;
            this.txtBackOffset.TabIndex = 13;
            this.controlIdExtender.SetControlId(this.txtBackOffset, null);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(65, 87);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(284, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 12;
            this.controlIdExtender.SetControlId(this.txtName, null);
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(65, 59);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(284, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 11;
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Tag = "ID";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(356, 142);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(356, 138);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.layoutControlItem1});
            this.groupGeneral.Location = new System.Drawing.Point(0, 31);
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
            this.itemName.MaxSize = new System.Drawing.Size(0, 28);
            this.itemName.MinSize = new System.Drawing.Size(116, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(350, 28);
            this.itemName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(46, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtID;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem1.CustomizationFormText = "ID:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(350, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(350, 28);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "ID:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(46, 13);
            // 
            // groupObject
            // 
            this.groupObject.CustomizationFormText = "Object";
            this.groupObject.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemType,
            this.itemInstance});
            this.groupObject.Location = new System.Drawing.Point(0, 114);
            this.groupObject.Name = "groupObject";
            this.groupObject.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupObject.Size = new System.Drawing.Size(356, 83);
            this.groupObject.Text = "Object";
            // 
            // itemType
            // 
            this.itemType.Control = this.cmbObjectType;
            this.itemType.CustomizationFormText = "Type:";
            this.itemType.Location = new System.Drawing.Point(0, 0);
            this.itemType.Name = "itemType";
            this.itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemType.Size = new System.Drawing.Size(350, 28);
            this.itemType.Text = "Type:";
            this.itemType.TextSize = new System.Drawing.Size(46, 13);
            // 
            // itemInstance
            // 
            this.itemInstance.Control = this.txtObjectInstance;
            this.itemInstance.CustomizationFormText = "Instance:";
            this.itemInstance.Location = new System.Drawing.Point(0, 28);
            this.itemInstance.Name = "itemInstance";
            this.itemInstance.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemInstance.Size = new System.Drawing.Size(350, 28);
            this.itemInstance.Text = "Instance:";
            this.itemInstance.TextSize = new System.Drawing.Size(46, 13);
            // 
            // groupDevice
            // 
            this.groupDevice.CustomizationFormText = "CCTV Device";
            this.groupDevice.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDevice,
            this.itemChannel});
            this.groupDevice.Location = new System.Drawing.Point(0, 197);
            this.groupDevice.Name = "groupDevice";
            this.groupDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupDevice.Size = new System.Drawing.Size(356, 83);
            this.groupDevice.Text = "CCTV Device";
            // 
            // itemDevice
            // 
            this.itemDevice.Control = this.lueDevice;
            this.itemDevice.CustomizationFormText = "Device:";
            this.itemDevice.Location = new System.Drawing.Point(0, 0);
            this.itemDevice.Name = "itemDevice";
            this.itemDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDevice.Size = new System.Drawing.Size(350, 28);
            this.itemDevice.Text = "Device:";
            this.itemDevice.TextSize = new System.Drawing.Size(46, 13);
            // 
            // itemChannel
            // 
            this.itemChannel.Control = this.txtDeviceChannel;
            this.itemChannel.CustomizationFormText = "Channel:";
            this.itemChannel.Location = new System.Drawing.Point(0, 28);
            this.itemChannel.Name = "itemChannel";
            this.itemChannel.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemChannel.Size = new System.Drawing.Size(350, 28);
            this.itemChannel.Text = "Channel:";
            this.itemChannel.TextSize = new System.Drawing.Size(46, 13);
            // 
            // ImageLinkDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "ImageLinkDetailsView";
            this.Size = new System.Drawing.Size(1700, 346);
            this.Load += new System.EventHandler(this.ImageLinkDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbObjectType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImageCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntervalBetweenImages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjectInstance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemImageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIntervalBetweenImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBackOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInstance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemChannel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LookUpEdit lueDevice;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbObjectType;
        private DevExpress.XtraEditors.TextEdit txtDeviceChannel;
        private DevExpress.XtraEditors.TextEdit txtIntervalBetweenImages;
        private DevExpress.XtraEditors.TextEdit txtImageCount;
        private DevExpress.XtraLayout.LayoutControlGroup groupConfiguration;
        private DevExpress.XtraLayout.LayoutControlItem itemImageCount;
        private DevExpress.XtraLayout.LayoutControlItem itemIntervalBetweenImages;
        private DevExpress.XtraEditors.TextEdit txtObjectInstance;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtBackOffset;
        private DevExpress.XtraLayout.LayoutControlItem itemBackOffset;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup groupObject;
        private DevExpress.XtraLayout.LayoutControlItem itemType;
        private DevExpress.XtraLayout.LayoutControlItem itemInstance;
        private DevExpress.XtraLayout.LayoutControlGroup groupDevice;
        private DevExpress.XtraLayout.LayoutControlItem itemDevice;
        private DevExpress.XtraLayout.LayoutControlItem itemChannel;
    }
}
