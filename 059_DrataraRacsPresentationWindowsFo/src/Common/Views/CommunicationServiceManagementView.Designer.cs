namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    partial class CommunicationServiceManagementView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommunicationServiceManagementView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.linkLabelSynchronizationScheduleConfiguration = new System.Windows.Forms.LinkLabel();
            this.lblSynchronizationSchedule = new DevExpress.XtraEditors.LabelControl();
            this.linkLabelSecurityModeConfiguration = new System.Windows.Forms.LinkLabel();
            this.lblSecurityMode = new DevExpress.XtraEditors.LabelControl();
            this.windowServiceManagerCtrl = new Dratara.Racs.Presentation.WindowsForms.Common.WindowServiceManagementControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblServiceAddress = new DevExpress.XtraEditors.LabelControl();
            this.linkLabelServiceAddressConfiguration = new System.Windows.Forms.LinkLabel();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupConfiguration = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemServiceAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLinkLabelServiceAddressConfiguration = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSecurityMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLinkLabelSecurityModeConfiguration = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSynchronizationSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLinkLabelSynchronizationScheduleConfiguration = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupWindowsService = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServiceAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLinkLabelServiceAddressConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSecurityMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLinkLabelSecurityModeConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSynchronizationSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLinkLabelSynchronizationScheduleConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupWindowsService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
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
            this.lblError.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblError.Size = new System.Drawing.Size(517, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.linkLabelSynchronizationScheduleConfiguration);
            this.layoutControl1.Controls.Add(this.lblSynchronizationSchedule);
            this.layoutControl1.Controls.Add(this.linkLabelSecurityModeConfiguration);
            this.layoutControl1.Controls.Add(this.lblSecurityMode);
            this.layoutControl1.Controls.Add(this.windowServiceManagerCtrl);
            this.layoutControl1.Controls.Add(this.btnClose);
            this.layoutControl1.Controls.Add(this.lblServiceAddress);
            this.layoutControl1.Controls.Add(this.linkLabelServiceAddressConfiguration);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(772, 329, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(517, 565);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // linkLabelSynchronizationScheduleConfiguration
            // 
            this.controlIdExtender.SetControlId(this.linkLabelSynchronizationScheduleConfiguration, null);
            this.linkLabelSynchronizationScheduleConfiguration.Location = new System.Drawing.Point(12, 459);
            this.linkLabelSynchronizationScheduleConfiguration.Name = "linkLabelSynchronizationScheduleConfiguration";
            this.linkLabelSynchronizationScheduleConfiguration.Size = new System.Drawing.Size(493, 20);
            this.linkLabelSynchronizationScheduleConfiguration.TabIndex = 15;
            this.linkLabelSynchronizationScheduleConfiguration.TabStop = true;
            this.linkLabelSynchronizationScheduleConfiguration.Text = "Configuration";
            this.linkLabelSynchronizationScheduleConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkLabelSynchronizationScheduleConfiguration.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelSynchronizationScheduleConfiguration_LinkClicked);
            // 
            // lblSynchronizationSchedule
            // 
            this.controlIdExtender.SetControlId(this.lblSynchronizationSchedule, null);
            this.lblSynchronizationSchedule.Location = new System.Drawing.Point(12, 442);
            this.lblSynchronizationSchedule.Name = "lblSynchronizationSchedule";
            this.lblSynchronizationSchedule.Size = new System.Drawing.Size(198, 13);
            this.lblSynchronizationSchedule.StyleController = this.layoutControl1;
            this.lblSynchronizationSchedule.TabIndex = 14;
            this.lblSynchronizationSchedule.Text = "(none)";
            // 
            // linkLabelSecurityModeConfiguration
            // 
            this.controlIdExtender.SetControlId(this.linkLabelSecurityModeConfiguration, null);
            this.linkLabelSecurityModeConfiguration.Location = new System.Drawing.Point(12, 393);
            this.linkLabelSecurityModeConfiguration.Name = "linkLabelSecurityModeConfiguration";
            this.linkLabelSecurityModeConfiguration.Size = new System.Drawing.Size(493, 20);
            this.linkLabelSecurityModeConfiguration.TabIndex = 13;
            this.linkLabelSecurityModeConfiguration.TabStop = true;
            this.linkLabelSecurityModeConfiguration.Text = "Configuration";
            this.linkLabelSecurityModeConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkLabelSecurityModeConfiguration.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelCommunicationSecurityModeConfiguration_LinkClicked);
            // 
            // lblSecurityMode
            // 
            this.lblSecurityMode.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblSecurityMode.Appearance.Options.UseFont = true;
            this.controlIdExtender.SetControlId(this.lblSecurityMode, null);
            this.lblSecurityMode.Location = new System.Drawing.Point(12, 376);
            this.lblSecurityMode.Name = "lblSecurityMode";
            this.lblSecurityMode.Size = new System.Drawing.Size(198, 13);
            this.lblSecurityMode.StyleController = this.layoutControl1;
            this.lblSecurityMode.TabIndex = 12;
            this.lblSecurityMode.Text = "(none)";
            // 
            // windowServiceManagerCtrl
            // 
            this.controlIdExtender.SetControlId(this.windowServiceManagerCtrl, null);
            this.windowServiceManagerCtrl.Location = new System.Drawing.Point(12, 33);
            this.windowServiceManagerCtrl.Name = "windowServiceManagerCtrl";
            this.windowServiceManagerCtrl.ServiceNeutralImage = global::Dratara.Racs.Presentation.WindowsForms.Common.Properties.Resources.communication_service_unknown_128x128;
            this.windowServiceManagerCtrl.ServiceRunningImage = global::Dratara.Racs.Presentation.WindowsForms.Common.Properties.Resources.communication_service_running_128x128;
            this.windowServiceManagerCtrl.ServiceStoppedImage = global::Dratara.Racs.Presentation.WindowsForms.Common.Properties.Resources.communication_service_stopped_128x128;
            this.windowServiceManagerCtrl.ServiceUnknownImage = global::Dratara.Racs.Presentation.WindowsForms.Common.Properties.Resources.communication_service_unknown_128x128;
            this.windowServiceManagerCtrl.Size = new System.Drawing.Size(493, 213);
            this.windowServiceManagerCtrl.TabIndex = 5;
            // 
            // btnClose
            // 
            this.controlIdExtender.SetControlId(this.btnClose, null);
            this.btnClose.Location = new System.Drawing.Point(416, 538);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 22);
            this.btnClose.StyleController = this.layoutControl1;
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // lblServiceAddress
            // 
            this.lblServiceAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblServiceAddress.Appearance.Options.UseFont = true;
            this.lblServiceAddress.Appearance.Options.UseTextOptions = true;
            this.lblServiceAddress.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.controlIdExtender.SetControlId(this.lblServiceAddress, null);
            this.lblServiceAddress.Location = new System.Drawing.Point(12, 310);
            this.lblServiceAddress.Name = "lblServiceAddress";
            this.lblServiceAddress.Size = new System.Drawing.Size(198, 13);
            this.lblServiceAddress.StyleController = this.layoutControl1;
            this.lblServiceAddress.TabIndex = 11;
            this.lblServiceAddress.Text = "(none)";
            // 
            // linkLabelServiceAddressConfiguration
            // 
            this.controlIdExtender.SetControlId(this.linkLabelServiceAddressConfiguration, null);
            this.linkLabelServiceAddressConfiguration.Location = new System.Drawing.Point(12, 327);
            this.linkLabelServiceAddressConfiguration.Name = "linkLabelServiceAddressConfiguration";
            this.linkLabelServiceAddressConfiguration.Size = new System.Drawing.Size(493, 20);
            this.linkLabelServiceAddressConfiguration.TabIndex = 5;
            this.linkLabelServiceAddressConfiguration.TabStop = true;
            this.linkLabelServiceAddressConfiguration.Text = "Configuration";
            this.linkLabelServiceAddressConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkLabelServiceAddressConfiguration.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelAddressConfiguration_LinkClicked);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.groupConfiguration,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.groupWindowsService});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(517, 565);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 533);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(411, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupConfiguration
            // 
            this.groupConfiguration.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemServiceAddress,
            this.itemLinkLabelServiceAddressConfiguration,
            this.itemSecurityMode,
            this.itemLinkLabelSecurityModeConfiguration,
            this.itemSynchronizationSchedule,
            this.itemLinkLabelSynchronizationScheduleConfiguration});
            this.groupConfiguration.Location = new System.Drawing.Point(0, 252);
            this.groupConfiguration.Name = "groupConfiguration";
            this.groupConfiguration.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupConfiguration.Size = new System.Drawing.Size(511, 233);
            this.groupConfiguration.Text = "Configuration informations";
            // 
            // itemServiceAddress
            // 
            this.itemServiceAddress.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 13.75F);
            this.itemServiceAddress.AppearanceItemCaption.Options.UseFont = true;
            this.itemServiceAddress.Control = this.lblServiceAddress;
            this.itemServiceAddress.CustomizationFormText = "layoutControlItem4";
            this.itemServiceAddress.Location = new System.Drawing.Point(0, 0);
            this.itemServiceAddress.Name = "itemServiceAddress";
            this.itemServiceAddress.Size = new System.Drawing.Size(497, 42);
            this.itemServiceAddress.Text = "Service address";
            this.itemServiceAddress.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemServiceAddress.TextSize = new System.Drawing.Size(198, 22);
            // 
            // itemLinkLabelServiceAddressConfiguration
            // 
            this.itemLinkLabelServiceAddressConfiguration.Control = this.linkLabelServiceAddressConfiguration;
            this.itemLinkLabelServiceAddressConfiguration.CustomizationFormText = "layoutControlItem2";
            this.itemLinkLabelServiceAddressConfiguration.Location = new System.Drawing.Point(0, 42);
            this.itemLinkLabelServiceAddressConfiguration.Name = "itemLinkLabelServiceAddressConfiguration";
            this.itemLinkLabelServiceAddressConfiguration.Size = new System.Drawing.Size(497, 24);
            this.itemLinkLabelServiceAddressConfiguration.Text = "layoutControlItem2";
            this.itemLinkLabelServiceAddressConfiguration.TextSize = new System.Drawing.Size(0, 0);
            this.itemLinkLabelServiceAddressConfiguration.TextVisible = false;
            // 
            // itemSecurityMode
            // 
            this.itemSecurityMode.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 13.75F);
            this.itemSecurityMode.AppearanceItemCaption.Options.UseFont = true;
            this.itemSecurityMode.Control = this.lblSecurityMode;
            this.itemSecurityMode.Location = new System.Drawing.Point(0, 66);
            this.itemSecurityMode.Name = "itemSecurityMode";
            this.itemSecurityMode.Size = new System.Drawing.Size(497, 42);
            this.itemSecurityMode.Text = "Security mode";
            this.itemSecurityMode.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemSecurityMode.TextSize = new System.Drawing.Size(198, 22);
            // 
            // itemLinkLabelSecurityModeConfiguration
            // 
            this.itemLinkLabelSecurityModeConfiguration.Control = this.linkLabelSecurityModeConfiguration;
            this.itemLinkLabelSecurityModeConfiguration.Location = new System.Drawing.Point(0, 108);
            this.itemLinkLabelSecurityModeConfiguration.Name = "itemLinkLabelSecurityModeConfiguration";
            this.itemLinkLabelSecurityModeConfiguration.Size = new System.Drawing.Size(497, 24);
            this.itemLinkLabelSecurityModeConfiguration.TextSize = new System.Drawing.Size(0, 0);
            this.itemLinkLabelSecurityModeConfiguration.TextVisible = false;
            // 
            // itemSynchronizationSchedule
            // 
            this.itemSynchronizationSchedule.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 13.75F);
            this.itemSynchronizationSchedule.AppearanceItemCaption.Options.UseFont = true;
            this.itemSynchronizationSchedule.Control = this.lblSynchronizationSchedule;
            this.itemSynchronizationSchedule.Location = new System.Drawing.Point(0, 132);
            this.itemSynchronizationSchedule.Name = "itemSynchronizationSchedule";
            this.itemSynchronizationSchedule.Size = new System.Drawing.Size(497, 42);
            this.itemSynchronizationSchedule.Text = "Synchronization schedule";
            this.itemSynchronizationSchedule.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemSynchronizationSchedule.TextSize = new System.Drawing.Size(198, 22);
            // 
            // itemLinkLabelSynchronizationScheduleConfiguration
            // 
            this.itemLinkLabelSynchronizationScheduleConfiguration.Control = this.linkLabelSynchronizationScheduleConfiguration;
            this.itemLinkLabelSynchronizationScheduleConfiguration.Location = new System.Drawing.Point(0, 174);
            this.itemLinkLabelSynchronizationScheduleConfiguration.Name = "itemLinkLabelSynchronizationScheduleConfiguration";
            this.itemLinkLabelSynchronizationScheduleConfiguration.Size = new System.Drawing.Size(497, 24);
            this.itemLinkLabelSynchronizationScheduleConfiguration.TextSize = new System.Drawing.Size(0, 0);
            this.itemLinkLabelSynchronizationScheduleConfiguration.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 485);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(511, 48);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnClose;
            this.layoutControlItem1.Location = new System.Drawing.Point(411, 533);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // groupWindowsService
            // 
            this.groupWindowsService.CaptionImageOptions.Visible = false;
            this.groupWindowsService.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.groupWindowsService.Location = new System.Drawing.Point(0, 0);
            this.groupWindowsService.Name = "groupWindowsService";
            this.groupWindowsService.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupWindowsService.Size = new System.Drawing.Size(511, 252);
            this.groupWindowsService.Text = "Windows service";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.windowServiceManagerCtrl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 217);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(319, 217);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(497, 217);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // CommunicationServiceManagementView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "CommunicationServiceManagementView";
            this.ParentHeight = 585;
            this.ParentWidth = 517;
            this.Size = new System.Drawing.Size(517, 585);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServiceAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLinkLabelServiceAddressConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSecurityMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLinkLabelSecurityModeConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSynchronizationSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLinkLabelSynchronizationScheduleConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupWindowsService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private Dratara.Racs.Presentation.WindowsForms.Common.WindowServiceManagementControl windowServiceManagerCtrl;
        private DevExpress.XtraEditors.LabelControl lblServiceAddress;
        private System.Windows.Forms.LinkLabel linkLabelServiceAddressConfiguration;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup groupConfiguration;
        private DevExpress.XtraLayout.LayoutControlItem itemServiceAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemLinkLabelServiceAddressConfiguration;
        private DevExpress.XtraEditors.LabelControl lblSecurityMode;
        private DevExpress.XtraLayout.LayoutControlItem itemSecurityMode;
        private System.Windows.Forms.LinkLabel linkLabelSecurityModeConfiguration;
        private DevExpress.XtraLayout.LayoutControlItem itemLinkLabelSecurityModeConfiguration;
        private DevExpress.XtraLayout.LayoutControlGroup groupWindowsService;
        private System.Windows.Forms.LinkLabel linkLabelSynchronizationScheduleConfiguration;
        private DevExpress.XtraEditors.LabelControl lblSynchronizationSchedule;
        private DevExpress.XtraLayout.LayoutControlItem itemSynchronizationSchedule;
        private DevExpress.XtraLayout.LayoutControlItem itemLinkLabelSynchronizationScheduleConfiguration;
    }
}
