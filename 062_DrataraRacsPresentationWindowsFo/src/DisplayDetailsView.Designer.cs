namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class DisplayDetailsView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisplayDetailsView));
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtType = new DevExpress.XtraEditors.TextEdit();
            this.txtDeviceObject = new DevExpress.XtraEditors.TextEdit();
            this.itemDeviceObject = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtRSAddress = new DevExpress.XtraEditors.TextEdit();
            this.itemRSAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtIPAddress = new DevExpress.XtraEditors.TextEdit();
            this.itemIPAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDevice = new DevExpress.XtraEditors.TextEdit();
            this.itemDevice = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupDeviceObject = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDeviceObjectInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDeviceObjectInfo = new DevExpress.XtraEditors.TextEdit();
            this.itemComment = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtComment = new DevExpress.XtraEditors.MemoEdit();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRSAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRSAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDeviceObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObjectInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceObjectInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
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
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(933, 436);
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
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.groupGeneral,
            this.groupDeviceObject,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Size = new System.Drawing.Size(933, 436);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 296);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem1.Size = new System.Drawing.Size(933, 140);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(929, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(933, 31);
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
            this.lblError.Size = new System.Drawing.Size(933, 20);
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new System.Drawing.Point(123, 87);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(328, 20);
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
            this.itemName.Size = new System.Drawing.Size(452, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(104, 13);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(123, 115);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(328, 62);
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
            this.itemDescription.MinSize = new System.Drawing.Size(129, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(452, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(104, 13);
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(123, 59);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(328, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 6;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Control = this.txtID;
            this.layoutControlItem3.CustomizationFormText = "ID:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(452, 28);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(452, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Size = new System.Drawing.Size(452, 28);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "ID:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(104, 13);
            // 
            // itemType
            // 
            this.itemType.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemType.AppearanceItemCaption.Options.UseFont = true;
            this.itemType.Control = this.txtType;
            this.itemType.CustomizationFormText = "itemType";
            this.itemType.Location = new System.Drawing.Point(0, 154);
            this.itemType.Name = "itemType";
            this.itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemType.Size = new System.Drawing.Size(451, 28);
            this.itemType.TextSize = new System.Drawing.Size(104, 13);
            // 
            // txtType
            // 
            this.controlIdExtender.SetControlId(this.txtType, null);
            this.txtType.Location = new System.Drawing.Point(581, 213);
            this.txtType.Name = "txtType";
            this.txtType.Properties.ReadOnly = true;
            this.txtType.Size = new System.Drawing.Size(327, 20);
            this.txtType.StyleController = this.layoutControl1;
            this.txtType.TabIndex = 7;
            // 
            // txtDeviceObject
            // 
            this.controlIdExtender.SetControlId(this.txtDeviceObject, null);
            this.txtDeviceObject.Location = new System.Drawing.Point(581, 59);
            this.txtDeviceObject.Name = "txtDeviceObject";
            this.txtDeviceObject.Size = new System.Drawing.Size(327, 20);
            this.txtDeviceObject.StyleController = this.layoutControl1;
            this.txtDeviceObject.TabIndex = 8;
            // 
            // itemDeviceObject
            // 
            this.itemDeviceObject.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDeviceObject.AppearanceItemCaption.Options.UseFont = true;
            this.itemDeviceObject.Control = this.txtDeviceObject;
            this.itemDeviceObject.CustomizationFormText = "Device Object:";
            this.itemDeviceObject.Location = new System.Drawing.Point(0, 0);
            this.itemDeviceObject.MaxSize = new System.Drawing.Size(451, 28);
            this.itemDeviceObject.MinSize = new System.Drawing.Size(451, 28);
            this.itemDeviceObject.Name = "itemDeviceObject";
            this.itemDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDeviceObject.Size = new System.Drawing.Size(451, 28);
            this.itemDeviceObject.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDeviceObject.Text = "Device Object:";
            this.itemDeviceObject.TextSize = new System.Drawing.Size(104, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(915, 31);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(18, 265);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // txtRSAddress
            // 
            this.controlIdExtender.SetControlId(this.txtRSAddress, null);
            this.txtRSAddress.Location = new System.Drawing.Point(581, 269);
            this.txtRSAddress.Name = "txtRSAddress";
            this.txtRSAddress.Properties.ReadOnly = true;
            this.txtRSAddress.Size = new System.Drawing.Size(327, 20);
            this.txtRSAddress.StyleController = this.layoutControl1;
            this.txtRSAddress.TabIndex = 9;
            // 
            // itemRSAddress
            // 
            this.itemRSAddress.Control = this.txtRSAddress;
            this.itemRSAddress.CustomizationFormText = "itemRSAddress";
            this.itemRSAddress.Location = new System.Drawing.Point(0, 210);
            this.itemRSAddress.Name = "itemRSAddress";
            this.itemRSAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRSAddress.Size = new System.Drawing.Size(451, 28);
            this.itemRSAddress.TextSize = new System.Drawing.Size(104, 13);
            // 
            // txtIPAddress
            // 
            this.controlIdExtender.SetControlId(this.txtIPAddress, null);
            this.txtIPAddress.Location = new System.Drawing.Point(581, 241);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Properties.ReadOnly = true;
            this.txtIPAddress.Size = new System.Drawing.Size(327, 20);
            this.txtIPAddress.StyleController = this.layoutControl1;
            this.txtIPAddress.TabIndex = 10;
            // 
            // itemIPAddress
            // 
            this.itemIPAddress.Control = this.txtIPAddress;
            this.itemIPAddress.CustomizationFormText = "itemIPAddress";
            this.itemIPAddress.Location = new System.Drawing.Point(0, 182);
            this.itemIPAddress.Name = "itemIPAddress";
            this.itemIPAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIPAddress.Size = new System.Drawing.Size(451, 28);
            this.itemIPAddress.TextSize = new System.Drawing.Size(104, 13);
            // 
            // txtDevice
            // 
            this.controlIdExtender.SetControlId(this.txtDevice, null);
            this.txtDevice.Location = new System.Drawing.Point(581, 87);
            this.txtDevice.Name = "txtDevice";
            this.txtDevice.Properties.ReadOnly = true;
            this.txtDevice.Size = new System.Drawing.Size(327, 20);
            this.txtDevice.StyleController = this.layoutControl1;
            this.txtDevice.TabIndex = 11;
            // 
            // itemDevice
            // 
            this.itemDevice.Control = this.txtDevice;
            this.itemDevice.CustomizationFormText = "itemDevice";
            this.itemDevice.Location = new System.Drawing.Point(0, 28);
            this.itemDevice.Name = "itemDevice";
            this.itemDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDevice.Size = new System.Drawing.Size(451, 28);
            this.itemDevice.TextSize = new System.Drawing.Size(104, 13);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.itemName,
            this.itemDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 31);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(458, 153);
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
            this.itemDevice});
            this.groupDeviceObject.Location = new System.Drawing.Point(458, 31);
            this.groupDeviceObject.Name = "groupDeviceObject";
            this.groupDeviceObject.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupDeviceObject.Size = new System.Drawing.Size(457, 265);
            // 
            // itemDeviceObjectInfo
            // 
            this.itemDeviceObjectInfo.Control = this.txtDeviceObjectInfo;
            this.itemDeviceObjectInfo.CustomizationFormText = "itemDeviceObjectInfo";
            this.itemDeviceObjectInfo.Location = new System.Drawing.Point(0, 56);
            this.itemDeviceObjectInfo.Name = "itemDeviceObjectInfo";
            this.itemDeviceObjectInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDeviceObjectInfo.Size = new System.Drawing.Size(451, 28);
            this.itemDeviceObjectInfo.TextSize = new System.Drawing.Size(104, 13);
            // 
            // txtDeviceObjectInfo
            // 
            this.controlIdExtender.SetControlId(this.txtDeviceObjectInfo, null);
            this.txtDeviceObjectInfo.Location = new System.Drawing.Point(581, 115);
            this.txtDeviceObjectInfo.Name = "txtDeviceObjectInfo";
            this.txtDeviceObjectInfo.Size = new System.Drawing.Size(327, 20);
            this.txtDeviceObjectInfo.StyleController = this.layoutControl1;
            this.txtDeviceObjectInfo.TabIndex = 12;
            // 
            // itemComment
            // 
            this.itemComment.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemComment.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemComment.Control = this.txtComment;
            this.itemComment.CustomizationFormText = "itemComment";
            this.itemComment.Location = new System.Drawing.Point(0, 84);
            this.itemComment.MaxSize = new System.Drawing.Size(0, 70);
            this.itemComment.MinSize = new System.Drawing.Size(129, 70);
            this.itemComment.Name = "itemComment";
            this.itemComment.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemComment.Size = new System.Drawing.Size(451, 70);
            this.itemComment.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemComment.TextSize = new System.Drawing.Size(104, 13);
            // 
            // txtComment
            // 
            this.controlIdExtender.SetControlId(this.txtComment, null);
            this.txtComment.Location = new System.Drawing.Point(581, 143);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(327, 62);
            this.txtComment.StyleController = this.layoutControl1;
            this.txtComment.TabIndex = 13;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 184);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(458, 112);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // DisplayDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "DisplayDetailsView";
            this.Size = new System.Drawing.Size(933, 456);
            this.Load += new System.EventHandler(this.DisplayDetailControlLoad);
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRSAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRSAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDeviceObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceObjectInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceObjectInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem itemType;
        private DevExpress.XtraEditors.TextEdit txtDeviceObject;
        private DevExpress.XtraLayout.LayoutControlItem itemDeviceObject;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit txtDevice;
        private DevExpress.XtraEditors.TextEdit txtIPAddress;
        private DevExpress.XtraEditors.TextEdit txtRSAddress;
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
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
