namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class CctvDeviceInitializationView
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

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CctvDeviceInitializationView));
            this._configSynchroStatusCommonControl = new Dratara.Racs.Presentation.WindowsForms.Common.Views.OperationProgressCommonControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtDevicePort = new DevExpress.XtraEditors.TextEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.txtDeviceAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtDeviceName = new DevExpress.XtraEditors.TextEdit();
            this.btnStart = new DevExpress.XtraEditors.SimpleButton();
            this.txtDeviceProvider = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupDeviceDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDeviceName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDeviceAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemDevicePort = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDeviceProvider = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemButtonClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemButtonStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupInitializationStatus = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevicePort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceProvider.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDeviceDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevicePort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInitializationStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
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
            this.lblError.Size = new System.Drawing.Size(567, 20);
            // 
            // _configSynchroStatusCommonControl
            // 
            this.controlIdExtender.SetControlId(this._configSynchroStatusCommonControl, null);
            this._configSynchroStatusCommonControl.Location = new System.Drawing.Point(7, 174);
            this._configSynchroStatusCommonControl.Name = "_configSynchroStatusCommonControl";
            this._configSynchroStatusCommonControl.Size = new System.Drawing.Size(553, 287);
            this._configSynchroStatusCommonControl.TabIndex = 15;
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.txtDevicePort);
            this.layoutControl1.Controls.Add(this._configSynchroStatusCommonControl);
            this.layoutControl1.Controls.Add(this.btnClose);
            this.layoutControl1.Controls.Add(this.txtDeviceAddress);
            this.layoutControl1.Controls.Add(this.txtDeviceName);
            this.layoutControl1.Controls.Add(this.btnStart);
            this.layoutControl1.Controls.Add(this.txtDeviceProvider);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(567, 494);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtDevicePort
            // 
            this.controlIdExtender.SetControlId(this.txtDevicePort, null);
            this.txtDevicePort.Location = new System.Drawing.Point(111, 117);
            this.txtDevicePort.Name = "txtDevicePort";
            this.txtDevicePort.Properties.ReadOnly = true;
            this.txtDevicePort.Size = new System.Drawing.Size(307, 20);
            this.txtDevicePort.StyleController = this.layoutControl1;
            this.txtDevicePort.TabIndex = 16;
            // 
            // btnClose
            // 
            this.controlIdExtender.SetControlId(this.btnClose, null);
            this.btnClose.Location = new System.Drawing.Point(480, 470);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 22);
            this.btnClose.StyleController = this.layoutControl1;
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.BtnCloseClick);
            // 
            // txtDeviceAddress
            // 
            this.controlIdExtender.SetControlId(this.txtDeviceAddress, null);
            this.txtDeviceAddress.Location = new System.Drawing.Point(111, 89);
            this.txtDeviceAddress.Name = "txtDeviceAddress";
            this.txtDeviceAddress.Properties.ReadOnly = true;
            this.txtDeviceAddress.Size = new System.Drawing.Size(307, 20);
            this.txtDeviceAddress.StyleController = this.layoutControl1;
            this.txtDeviceAddress.TabIndex = 9;
            // 
            // txtDeviceName
            // 
            this.controlIdExtender.SetControlId(this.txtDeviceName, null);
            this.txtDeviceName.Location = new System.Drawing.Point(111, 33);
            this.txtDeviceName.Name = "txtDeviceName";
            this.txtDeviceName.Properties.ReadOnly = true;
            this.txtDeviceName.Size = new System.Drawing.Size(307, 20);
            this.txtDeviceName.StyleController = this.layoutControl1;
            this.txtDeviceName.TabIndex = 8;
            // 
            // btnStart
            // 
            this.controlIdExtender.SetControlId(this.btnStart, null);
            this.btnStart.Location = new System.Drawing.Point(393, 470);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(83, 22);
            this.btnStart.StyleController = this.layoutControl1;
            this.btnStart.TabIndex = 6;
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.BtnStartClick);
            // 
            // txtDeviceProvider
            // 
            this.controlIdExtender.SetControlId(this.txtDeviceProvider, null);
            this.txtDeviceProvider.Location = new System.Drawing.Point(111, 61);
            this.txtDeviceProvider.Name = "txtDeviceProvider";
            this.txtDeviceProvider.Properties.ReadOnly = true;
            this.txtDeviceProvider.Size = new System.Drawing.Size(307, 20);
            this.txtDeviceProvider.StyleController = this.layoutControl1;
            this.txtDeviceProvider.TabIndex = 9;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.emptySpaceItem1,
            this.groupDeviceDetails,
            this.itemButtonClose,
            this.itemButtonStart,
            this.groupInitializationStatus});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(567, 494);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(100, 3);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(100, 3);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.emptySpaceItem3.Size = new System.Drawing.Size(567, 3);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 468);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(391, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupDeviceDetails
            // 
            this.groupDeviceDetails.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupDeviceDetails.AppearanceItemCaption.Options.UseFont = true;
            this.groupDeviceDetails.CustomizationFormText = "layoutControlGroup2";
            this.groupDeviceDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDeviceName,
            this.itemDeviceAddress,
            this.emptySpaceItem2,
            this.itemDevicePort,
            this.itemDeviceProvider});
            this.groupDeviceDetails.Location = new System.Drawing.Point(0, 3);
            this.groupDeviceDetails.Name = "groupDeviceDetails";
            this.groupDeviceDetails.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupDeviceDetails.OptionsItemText.TextToControlDistance = 10;
            this.groupDeviceDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupDeviceDetails.Size = new System.Drawing.Size(567, 143);
            // 
            // itemDeviceName
            // 
            this.itemDeviceName.Control = this.txtDeviceName;
            this.itemDeviceName.CustomizationFormText = "itemDeviceName";
            this.itemDeviceName.Location = new System.Drawing.Point(0, 0);
            this.itemDeviceName.Name = "itemDeviceName";
            this.itemDeviceName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDeviceName.Size = new System.Drawing.Size(417, 28);
            this.itemDeviceName.TextSize = new System.Drawing.Size(92, 13);
            // 
            // itemDeviceAddress
            // 
            this.itemDeviceAddress.Control = this.txtDeviceAddress;
            this.itemDeviceAddress.CustomizationFormText = "itemDeviceAddress";
            this.itemDeviceAddress.Location = new System.Drawing.Point(0, 56);
            this.itemDeviceAddress.Name = "itemDeviceAddress";
            this.itemDeviceAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDeviceAddress.Size = new System.Drawing.Size(417, 28);
            this.itemDeviceAddress.TextSize = new System.Drawing.Size(92, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(417, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(140, 112);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemDevicePort
            // 
            this.itemDevicePort.Control = this.txtDevicePort;
            this.itemDevicePort.Location = new System.Drawing.Point(0, 84);
            this.itemDevicePort.Name = "itemDevicePort";
            this.itemDevicePort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDevicePort.Size = new System.Drawing.Size(417, 28);
            this.itemDevicePort.TextSize = new System.Drawing.Size(92, 13);
            // 
            // itemDeviceProvider
            // 
            this.itemDeviceProvider.Control = this.txtDeviceProvider;
            this.itemDeviceProvider.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemDeviceProvider.CustomizationFormText = "itemDeviceAddress";
            this.itemDeviceProvider.Location = new System.Drawing.Point(0, 28);
            this.itemDeviceProvider.Name = "itemDeviceProvider";
            this.itemDeviceProvider.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDeviceProvider.Size = new System.Drawing.Size(417, 28);
            this.itemDeviceProvider.TextSize = new System.Drawing.Size(92, 13);
            // 
            // itemButtonClose
            // 
            this.itemButtonClose.Control = this.btnClose;
            this.itemButtonClose.CustomizationFormText = "itemButtonClose";
            this.itemButtonClose.Location = new System.Drawing.Point(478, 468);
            this.itemButtonClose.Name = "itemButtonClose";
            this.itemButtonClose.Size = new System.Drawing.Size(89, 26);
            this.itemButtonClose.TextSize = new System.Drawing.Size(0, 0);
            this.itemButtonClose.TextVisible = false;
            // 
            // itemButtonStart
            // 
            this.itemButtonStart.Control = this.btnStart;
            this.itemButtonStart.CustomizationFormText = "itemButtonStart";
            this.itemButtonStart.Location = new System.Drawing.Point(391, 468);
            this.itemButtonStart.Name = "itemButtonStart";
            this.itemButtonStart.Size = new System.Drawing.Size(87, 26);
            this.itemButtonStart.TextSize = new System.Drawing.Size(0, 0);
            this.itemButtonStart.TextVisible = false;
            // 
            // groupInitializationStatus
            // 
            this.groupInitializationStatus.CustomizationFormText = "groupInitializationStatus";
            this.groupInitializationStatus.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.groupInitializationStatus.Location = new System.Drawing.Point(0, 146);
            this.groupInitializationStatus.Name = "groupInitializationStatus";
            this.groupInitializationStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupInitializationStatus.Size = new System.Drawing.Size(567, 322);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._configSynchroStatusCommonControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(557, 291);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // CctvDeviceInitializationView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Unexpected Exception";
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "CctvDeviceInitializationView";
            this.ParentHeight = 514;
            this.ParentWidth = 567;
            this.Size = new System.Drawing.Size(567, 514);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDevicePort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceProvider.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDeviceDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevicePort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDeviceProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInitializationStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraEditors.SimpleButton btnStart;
		private DevExpress.XtraLayout.LayoutControlItem itemButtonStart;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraEditors.TextEdit txtDeviceAddress;
		private DevExpress.XtraEditors.TextEdit txtDeviceName;
		private DevExpress.XtraLayout.LayoutControlItem itemDeviceName;
		private DevExpress.XtraLayout.LayoutControlItem itemDeviceAddress;
		private DevExpress.XtraLayout.LayoutControlGroup groupDeviceDetails;
		private DevExpress.XtraEditors.SimpleButton btnClose;
		private DevExpress.XtraLayout.LayoutControlItem itemButtonClose;
		private DevExpress.XtraLayout.LayoutControlGroup groupInitializationStatus;
		private Dratara.Racs.Presentation.WindowsForms.Common.Views.OperationProgressCommonControl _configSynchroStatusCommonControl;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit txtDevicePort;
        private DevExpress.XtraLayout.LayoutControlItem itemDevicePort;
        private DevExpress.XtraEditors.TextEdit txtDeviceProvider;
        private DevExpress.XtraLayout.LayoutControlItem itemDeviceProvider;
    }
}
