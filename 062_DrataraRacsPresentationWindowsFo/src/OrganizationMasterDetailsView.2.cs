namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class OrganizationMasterDetailsView
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrganizationMasterDetailsView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.organizationAccessUserVisitorAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.OrganizationAccessUserVisitorAssignedListView();
            this.organizationVisitZoneAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.OrganizationVisitZoneAssignedListView();
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.OrganizationFireProtectionSystemVirtualTerminalAssignedListView();
            this.organizationAlarmSystemVirtualTerminalAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.OrganizationAlarmSystemVirtualTerminalAssignedListView();
            this.organizationKeyDepositorAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.OrganizationKeyDepositorVirtualTerminalAssignedListView();
            this.organizationAccessRightsGroupAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.OrganizationAccessRightsGroupAssignedListView();
            this.organizationCredentialAuthenticationFactorAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.OrganizationCredentialAuthenticationFactorAssignedListView();
            this.organizationAccessUserGroupAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.OrganizationAccessUserGroupAssignedListView();
            this.organizationFingerprintDeviceAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.OrganizationFingerprintDeviceAssignedListView();
            this.organizationCctvDeviceAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.OrganizationCctvDeviceAssignedListView();
            this.organizationAttendanceZoneAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.OrganizationAttendanceZoneAssignedListView();
            this.organizationObjectMapAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.OrganizationObjectMapAssignedListView();
            this.organizationScheduleAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.OrganizationScheduleAssignedListView();
            this.organizationCalendarAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.OrganizationCalendarAssignedListView();
            this.organizationAccessRightsAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.OrganizationAccessRightsAssignedListView();
            this.organizationAccessUserPersonAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.OrganizationAccessUserPersonAssignedListView();
            this.organizationAccessCredentialAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.OrganizationAccessCredentialAssignedListView();
            this.OrganizationDetailControl = new Dratara.Racs.Presentation.WindowsForms.Views.OrganizationDetailsView();
            this.OrganizationListControl1 = new Dratara.Racs.Presentation.WindowsForms.Views.OrganizationListView();
            this.organizationAccessUserAssetAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.OrganizationAccessUserAssetAssignedListView();
            this.organizationAccessControllerAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.OrganizationAccessControllerAssignedListView();
            this.organizationNetworkAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.OrganizationNetworkAssignedListView();
            this.organizationCommunicationServerAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.OrganizationCommunicationServerAssignedListView();
            this.tabVisitors = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabUserGroups = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabUsers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabAssets = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabCredentials = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabCredentialAuthenticationFactors = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabRightsGroups = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabRights = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabCalendars = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabSchedules = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPlans = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabAttendanceZones = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabCctvDevices = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabFingerprintDevices = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabCommunicationServers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabNetworks = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabAccessControllers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabKeyDepository = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabAlarmSystem = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabFireProtectionSystem = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabVisitZones = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabVisitors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabUserGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAssets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCredentials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCredentialAuthenticationFactors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRightsGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCalendars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSchedules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPlans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAttendanceZones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCctvDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFingerprintDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCommunicationServers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabNetworks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAccessControllers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabKeyDepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAlarmSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFireProtectionSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabVisitZones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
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
            this.lblError.Location = new System.Drawing.Point(2, 2);
            this.lblError.Size = new System.Drawing.Size(1276, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.organizationAccessUserVisitorAssignedListView);
            this.layoutControl1.Controls.Add(this.organizationVisitZoneAssignedListView);
            this.layoutControl1.Controls.Add(this.organizationFireProtectionSystemVirtualTerminalAssignedListView);
            this.layoutControl1.Controls.Add(this.organizationAlarmSystemVirtualTerminalAssignedListView);
            this.layoutControl1.Controls.Add(this.organizationKeyDepositorAssignedListView);
            this.layoutControl1.Controls.Add(this.organizationAccessRightsGroupAssignedListView);
            this.layoutControl1.Controls.Add(this.organizationCredentialAuthenticationFactorAssignedListView);
            this.layoutControl1.Controls.Add(this.organizationAccessUserGroupAssignedListView);
            this.layoutControl1.Controls.Add(this.organizationFingerprintDeviceAssignedListView);
            this.layoutControl1.Controls.Add(this.organizationCctvDeviceAssignedListView);
            this.layoutControl1.Controls.Add(this.organizationAttendanceZoneAssignedListView);
            this.layoutControl1.Controls.Add(this.organizationObjectMapAssignedListView);
            this.layoutControl1.Controls.Add(this.organizationScheduleAssignedListView);
            this.layoutControl1.Controls.Add(this.organizationCalendarAssignedListView);
            this.layoutControl1.Controls.Add(this.organizationAccessRightsAssignedListView);
            this.layoutControl1.Controls.Add(this.organizationAccessUserPersonAssignedListView);
            this.layoutControl1.Controls.Add(this.organizationAccessCredentialAssignedListView);
            this.layoutControl1.Controls.Add(this.OrganizationDetailControl);
            this.layoutControl1.Controls.Add(this.OrganizationListControl1);
            this.layoutControl1.Controls.Add(this.organizationAccessUserAssetAssignedListView);
            this.layoutControl1.Controls.Add(this.organizationAccessControllerAssignedListView);
            this.layoutControl1.Controls.Add(this.organizationNetworkAssignedListView);
            this.layoutControl1.Controls.Add(this.organizationCommunicationServerAssignedListView);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabVisitors});
            this.layoutControl1.Location = new System.Drawing.Point(2, 22);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(135, 127, 1720, 798);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1276, 696);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // organizationAccessUserVisitorAssignedListView
            // 
            this.organizationAccessUserVisitorAssignedListView.AddButtonCaption = "Add";
            this.organizationAccessUserVisitorAssignedListView.AddButtonEnabled = true;
            this.organizationAccessUserVisitorAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.organizationAccessUserVisitorAssignedListView.AssignButtonCaption = "Assign";
            this.organizationAccessUserVisitorAssignedListView.AssignButtonEnabled = true;
            this.organizationAccessUserVisitorAssignedListView.AssignButtonGlyph = null;
            this.organizationAccessUserVisitorAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserVisitorAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.organizationAccessUserVisitorAssignedListView, null);
            this.organizationAccessUserVisitorAssignedListView.CustomizeColumnsText = null;
            this.organizationAccessUserVisitorAssignedListView.EventsHandler = null;
            this.organizationAccessUserVisitorAssignedListView.GridColumnAccessLevelText = null;
            this.organizationAccessUserVisitorAssignedListView.GridColumnDescriptionCaption = null;
            this.organizationAccessUserVisitorAssignedListView.GridColumnGroupNameCaption = null;
            this.organizationAccessUserVisitorAssignedListView.GridColumnNameCaption = null;
            this.organizationAccessUserVisitorAssignedListView.HelpButtonCaption = "Help";
            this.organizationAccessUserVisitorAssignedListView.HelpButtonEnabled = true;
            this.organizationAccessUserVisitorAssignedListView.HelpButtonGlyph = null;
            this.organizationAccessUserVisitorAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserVisitorAssignedListView.Identifier = null;
            this.organizationAccessUserVisitorAssignedListView.Image = null;
            this.organizationAccessUserVisitorAssignedListView.Location = new System.Drawing.Point(8, 381);
            this.organizationAccessUserVisitorAssignedListView.Name = "organizationAccessUserVisitorAssignedListView";
            this.organizationAccessUserVisitorAssignedListView.ObjectCode = ((short)(0));
            this.organizationAccessUserVisitorAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.organizationAccessUserVisitorAssignedListView.RefreshButtonCaption = "Refresh";
            this.organizationAccessUserVisitorAssignedListView.RefreshButtonEnabled = true;
            this.organizationAccessUserVisitorAssignedListView.RefreshButtonGlyph = null;
            this.organizationAccessUserVisitorAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserVisitorAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.organizationAccessUserVisitorAssignedListView.RemoveAssignButtonEnabled = true;
            this.organizationAccessUserVisitorAssignedListView.RemoveAssignButtonGlyph = null;
            this.organizationAccessUserVisitorAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserVisitorAssignedListView.ReportButtonCaption = "Report";
            this.organizationAccessUserVisitorAssignedListView.ReportButtonEnabled = true;
            this.organizationAccessUserVisitorAssignedListView.ReportButtonGlyph = null;
            this.organizationAccessUserVisitorAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserVisitorAssignedListView.SelecedObjectName = null;
            this.organizationAccessUserVisitorAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.organizationAccessUserVisitorAssignedListView.SelectAllAssignButtonEnabled = true;
            this.organizationAccessUserVisitorAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserVisitorAssignedListView.SelectedObjectId = 0;
            this.organizationAccessUserVisitorAssignedListView.Size = new System.Drawing.Size(1260, 307);
            this.organizationAccessUserVisitorAssignedListView.SvgImage = null;
            this.organizationAccessUserVisitorAssignedListView.TabIndex = 15;
            this.organizationAccessUserVisitorAssignedListView.ToolTipObjectDeletedText = null;
            this.organizationAccessUserVisitorAssignedListView.ToolTipSynchronizationErrorText = null;
            this.organizationAccessUserVisitorAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.organizationAccessUserVisitorAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // organizationVisitZoneAssignedListView
            // 
            this.organizationVisitZoneAssignedListView.AddButtonCaption = "Add";
            this.organizationVisitZoneAssignedListView.AddButtonEnabled = true;
            this.organizationVisitZoneAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.organizationVisitZoneAssignedListView.AssignButtonCaption = "Assign";
            this.organizationVisitZoneAssignedListView.AssignButtonEnabled = true;
            this.organizationVisitZoneAssignedListView.AssignButtonGlyph = null;
            this.organizationVisitZoneAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationVisitZoneAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.organizationVisitZoneAssignedListView, null);
            this.organizationVisitZoneAssignedListView.CustomizeColumnsText = null;
            this.organizationVisitZoneAssignedListView.EventsHandler = null;
            this.organizationVisitZoneAssignedListView.GridColumnAccessLevelText = null;
            this.organizationVisitZoneAssignedListView.GridColumnDescriptionCaption = null;
            this.organizationVisitZoneAssignedListView.GridColumnNameCaption = null;
            this.organizationVisitZoneAssignedListView.HelpButtonCaption = "Help";
            this.organizationVisitZoneAssignedListView.HelpButtonEnabled = true;
            this.organizationVisitZoneAssignedListView.HelpButtonGlyph = null;
            this.organizationVisitZoneAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationVisitZoneAssignedListView.Identifier = null;
            this.organizationVisitZoneAssignedListView.Image = null;
            this.organizationVisitZoneAssignedListView.Location = new System.Drawing.Point(8, 406);
            this.organizationVisitZoneAssignedListView.Name = "organizationVisitZoneAssignedListView";
            this.organizationVisitZoneAssignedListView.ObjectCode = ((short)(0));
            this.organizationVisitZoneAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.organizationVisitZoneAssignedListView.RefreshButtonCaption = "Refresh";
            this.organizationVisitZoneAssignedListView.RefreshButtonEnabled = true;
            this.organizationVisitZoneAssignedListView.RefreshButtonGlyph = null;
            this.organizationVisitZoneAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationVisitZoneAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.organizationVisitZoneAssignedListView.RemoveAssignButtonEnabled = true;
            this.organizationVisitZoneAssignedListView.RemoveAssignButtonGlyph = null;
            this.organizationVisitZoneAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationVisitZoneAssignedListView.ReportButtonCaption = "Report";
            this.organizationVisitZoneAssignedListView.ReportButtonEnabled = true;
            this.organizationVisitZoneAssignedListView.ReportButtonGlyph = null;
            this.organizationVisitZoneAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationVisitZoneAssignedListView.SelecedObjectName = null;
            this.organizationVisitZoneAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.organizationVisitZoneAssignedListView.SelectAllAssignButtonEnabled = true;
            this.organizationVisitZoneAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationVisitZoneAssignedListView.SelectedObjectId = 0;
            this.organizationVisitZoneAssignedListView.Size = new System.Drawing.Size(1260, 282);
            this.organizationVisitZoneAssignedListView.SvgImage = null;
            this.organizationVisitZoneAssignedListView.TabIndex = 30;
            this.organizationVisitZoneAssignedListView.ToolTipObjectDeletedText = null;
            this.organizationVisitZoneAssignedListView.ToolTipSynchronizationErrorText = null;
            this.organizationVisitZoneAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.organizationVisitZoneAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // organizationFireProtectionSystemVirtualTerminalAssignedListView
            // 
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.AddButtonCaption = "Add";
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.AddButtonEnabled = true;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.AssignButtonCaption = "Assign";
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.AssignButtonEnabled = true;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.AssignButtonGlyph = null;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.organizationFireProtectionSystemVirtualTerminalAssignedListView, null);
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.CustomizeColumnsText = null;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.EventsHandler = null;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.GridColumnAccessLevelText = null;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.GridColumnDescriptionCaption = null;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.GridColumnNameCaption = null;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.HelpButtonCaption = "Help";
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.HelpButtonEnabled = true;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.HelpButtonGlyph = null;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.Identifier = null;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.Image = null;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.Location = new System.Drawing.Point(8, 406);
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.Name = "organizationFireProtectionSystemVirtualTerminalAssignedListView";
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.ObjectCode = ((short)(0));
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.RefreshButtonCaption = "Refresh";
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.RefreshButtonEnabled = true;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.RefreshButtonGlyph = null;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.RemoveAssignButtonEnabled = true;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.RemoveAssignButtonGlyph = null;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.ReportButtonCaption = "Report";
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.ReportButtonEnabled = true;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.ReportButtonGlyph = null;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.SelecedObjectName = null;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.SelectAllAssignButtonEnabled = true;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.SelectedObjectId = 0;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.Size = new System.Drawing.Size(1260, 282);
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.SvgImage = null;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.TabIndex = 29;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.ToolTipObjectDeletedText = null;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.ToolTipSynchronizationErrorText = null;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.organizationFireProtectionSystemVirtualTerminalAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // organizationAlarmSystemVirtualTerminalAssignedListView
            // 
            this.organizationAlarmSystemVirtualTerminalAssignedListView.AddButtonCaption = "Add";
            this.organizationAlarmSystemVirtualTerminalAssignedListView.AddButtonEnabled = true;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.AssignButtonCaption = "Assign";
            this.organizationAlarmSystemVirtualTerminalAssignedListView.AssignButtonEnabled = true;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.AssignButtonGlyph = null;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.organizationAlarmSystemVirtualTerminalAssignedListView, null);
            this.organizationAlarmSystemVirtualTerminalAssignedListView.CustomizeColumnsText = null;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.EventsHandler = null;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.GridColumnAccessLevelText = null;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.GridColumnDescriptionCaption = null;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.GridColumnNameCaption = null;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.HelpButtonCaption = "Help";
            this.organizationAlarmSystemVirtualTerminalAssignedListView.HelpButtonEnabled = true;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.HelpButtonGlyph = null;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.Identifier = null;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.Image = null;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.Location = new System.Drawing.Point(8, 406);
            this.organizationAlarmSystemVirtualTerminalAssignedListView.Name = "organizationAlarmSystemVirtualTerminalAssignedListView";
            this.organizationAlarmSystemVirtualTerminalAssignedListView.ObjectCode = ((short)(0));
            this.organizationAlarmSystemVirtualTerminalAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.organizationAlarmSystemVirtualTerminalAssignedListView.RefreshButtonCaption = "Refresh";
            this.organizationAlarmSystemVirtualTerminalAssignedListView.RefreshButtonEnabled = true;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.RefreshButtonGlyph = null;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.organizationAlarmSystemVirtualTerminalAssignedListView.RemoveAssignButtonEnabled = true;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.RemoveAssignButtonGlyph = null;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.ReportButtonCaption = "Report";
            this.organizationAlarmSystemVirtualTerminalAssignedListView.ReportButtonEnabled = true;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.ReportButtonGlyph = null;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.SelecedObjectName = null;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.organizationAlarmSystemVirtualTerminalAssignedListView.SelectAllAssignButtonEnabled = true;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.SelectedObjectId = 0;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.Size = new System.Drawing.Size(1260, 282);
            this.organizationAlarmSystemVirtualTerminalAssignedListView.SvgImage = null;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.TabIndex = 28;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.ToolTipObjectDeletedText = null;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.ToolTipSynchronizationErrorText = null;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.organizationAlarmSystemVirtualTerminalAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // organizationKeyDepositorAssignedListView
            // 
            this.organizationKeyDepositorAssignedListView.AddButtonCaption = "Add";
            this.organizationKeyDepositorAssignedListView.AddButtonEnabled = true;
            this.organizationKeyDepositorAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.organizationKeyDepositorAssignedListView.AssignButtonCaption = "Assign";
            this.organizationKeyDepositorAssignedListView.AssignButtonEnabled = true;
            this.organizationKeyDepositorAssignedListView.AssignButtonGlyph = null;
            this.organizationKeyDepositorAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationKeyDepositorAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.organizationKeyDepositorAssignedListView, null);
            this.organizationKeyDepositorAssignedListView.CustomizeColumnsText = null;
            this.organizationKeyDepositorAssignedListView.EventsHandler = null;
            this.organizationKeyDepositorAssignedListView.GridColumnAccessLevelText = null;
            this.organizationKeyDepositorAssignedListView.GridColumnDescriptionCaption = null;
            this.organizationKeyDepositorAssignedListView.GridColumnNameCaption = null;
            this.organizationKeyDepositorAssignedListView.HelpButtonCaption = "Help";
            this.organizationKeyDepositorAssignedListView.HelpButtonEnabled = true;
            this.organizationKeyDepositorAssignedListView.HelpButtonGlyph = null;
            this.organizationKeyDepositorAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationKeyDepositorAssignedListView.Identifier = null;
            this.organizationKeyDepositorAssignedListView.Image = null;
            this.organizationKeyDepositorAssignedListView.Location = new System.Drawing.Point(8, 406);
            this.organizationKeyDepositorAssignedListView.Name = "organizationKeyDepositorAssignedListView";
            this.organizationKeyDepositorAssignedListView.ObjectCode = ((short)(0));
            this.organizationKeyDepositorAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.organizationKeyDepositorAssignedListView.RefreshButtonCaption = "Refresh";
            this.organizationKeyDepositorAssignedListView.RefreshButtonEnabled = true;
            this.organizationKeyDepositorAssignedListView.RefreshButtonGlyph = null;
            this.organizationKeyDepositorAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationKeyDepositorAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.organizationKeyDepositorAssignedListView.RemoveAssignButtonEnabled = true;
            this.organizationKeyDepositorAssignedListView.RemoveAssignButtonGlyph = null;
            this.organizationKeyDepositorAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationKeyDepositorAssignedListView.ReportButtonCaption = "Report";
            this.organizationKeyDepositorAssignedListView.ReportButtonEnabled = true;
            this.organizationKeyDepositorAssignedListView.ReportButtonGlyph = null;
            this.organizationKeyDepositorAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationKeyDepositorAssignedListView.SelecedObjectName = null;
            this.organizationKeyDepositorAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.organizationKeyDepositorAssignedListView.SelectAllAssignButtonEnabled = true;
            this.organizationKeyDepositorAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationKeyDepositorAssignedListView.SelectedObjectId = 0;
            this.organizationKeyDepositorAssignedListView.Size = new System.Drawing.Size(1260, 282);
            this.organizationKeyDepositorAssignedListView.SvgImage = null;
            this.organizationKeyDepositorAssignedListView.TabIndex = 27;
            this.organizationKeyDepositorAssignedListView.ToolTipObjectDeletedText = null;
            this.organizationKeyDepositorAssignedListView.ToolTipSynchronizationErrorText = null;
            this.organizationKeyDepositorAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.organizationKeyDepositorAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // organizationAccessRightsGroupAssignedListView
            // 
            this.organizationAccessRightsGroupAssignedListView.AddButtonCaption = "Add";
            this.organizationAccessRightsGroupAssignedListView.AddButtonEnabled = true;
            this.organizationAccessRightsGroupAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.organizationAccessRightsGroupAssignedListView.AssignButtonCaption = "Assign";
            this.organizationAccessRightsGroupAssignedListView.AssignButtonEnabled = true;
            this.organizationAccessRightsGroupAssignedListView.AssignButtonGlyph = null;
            this.organizationAccessRightsGroupAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessRightsGroupAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.organizationAccessRightsGroupAssignedListView, null);
            this.organizationAccessRightsGroupAssignedListView.CustomizeColumnsText = null;
            this.organizationAccessRightsGroupAssignedListView.EventsHandler = null;
            this.organizationAccessRightsGroupAssignedListView.GridColumnAccessLevelText = null;
            this.organizationAccessRightsGroupAssignedListView.GridColumnDescriptionCaption = null;
            this.organizationAccessRightsGroupAssignedListView.GridColumnNameCaption = null;
            this.organizationAccessRightsGroupAssignedListView.HelpButtonCaption = "Help";
            this.organizationAccessRightsGroupAssignedListView.HelpButtonEnabled = true;
            this.organizationAccessRightsGroupAssignedListView.HelpButtonGlyph = null;
            this.organizationAccessRightsGroupAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessRightsGroupAssignedListView.Identifier = null;
            this.organizationAccessRightsGroupAssignedListView.Image = null;
            this.organizationAccessRightsGroupAssignedListView.Location = new System.Drawing.Point(8, 406);
            this.organizationAccessRightsGroupAssignedListView.Name = "organizationAccessRightsGroupAssignedListView";
            this.organizationAccessRightsGroupAssignedListView.ObjectCode = ((short)(0));
            this.organizationAccessRightsGroupAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.organizationAccessRightsGroupAssignedListView.RefreshButtonCaption = "Refresh";
            this.organizationAccessRightsGroupAssignedListView.RefreshButtonEnabled = true;
            this.organizationAccessRightsGroupAssignedListView.RefreshButtonGlyph = null;
            this.organizationAccessRightsGroupAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessRightsGroupAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.organizationAccessRightsGroupAssignedListView.RemoveAssignButtonEnabled = true;
            this.organizationAccessRightsGroupAssignedListView.RemoveAssignButtonGlyph = null;
            this.organizationAccessRightsGroupAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessRightsGroupAssignedListView.ReportButtonCaption = "Report";
            this.organizationAccessRightsGroupAssignedListView.ReportButtonEnabled = true;
            this.organizationAccessRightsGroupAssignedListView.ReportButtonGlyph = null;
            this.organizationAccessRightsGroupAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessRightsGroupAssignedListView.SelecedObjectName = null;
            this.organizationAccessRightsGroupAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.organizationAccessRightsGroupAssignedListView.SelectAllAssignButtonEnabled = true;
            this.organizationAccessRightsGroupAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessRightsGroupAssignedListView.SelectedObjectId = 0;
            this.organizationAccessRightsGroupAssignedListView.Size = new System.Drawing.Size(1260, 282);
            this.organizationAccessRightsGroupAssignedListView.SvgImage = null;
            this.organizationAccessRightsGroupAssignedListView.TabIndex = 23;
            this.organizationAccessRightsGroupAssignedListView.ToolTipObjectDeletedText = null;
            this.organizationAccessRightsGroupAssignedListView.ToolTipSynchronizationErrorText = null;
            this.organizationAccessRightsGroupAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.organizationAccessRightsGroupAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // organizationCredentialAuthenticationFactorAssignedListView
            // 
            this.organizationCredentialAuthenticationFactorAssignedListView.AddButtonCaption = "Add";
            this.organizationCredentialAuthenticationFactorAssignedListView.AddButtonEnabled = true;
            this.organizationCredentialAuthenticationFactorAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.organizationCredentialAuthenticationFactorAssignedListView.AssignButtonCaption = "Assign";
            this.organizationCredentialAuthenticationFactorAssignedListView.AssignButtonEnabled = true;
            this.organizationCredentialAuthenticationFactorAssignedListView.AssignButtonGlyph = null;
            this.organizationCredentialAuthenticationFactorAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCredentialAuthenticationFactorAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.organizationCredentialAuthenticationFactorAssignedListView, null);
            this.organizationCredentialAuthenticationFactorAssignedListView.CustomizeColumnsText = null;
            this.organizationCredentialAuthenticationFactorAssignedListView.EventsHandler = null;
            this.organizationCredentialAuthenticationFactorAssignedListView.GridColumnAccessLevelText = null;
            this.organizationCredentialAuthenticationFactorAssignedListView.GridColumnDescriptionCaption = null;
            this.organizationCredentialAuthenticationFactorAssignedListView.GridColumnNameCaption = null;
            this.organizationCredentialAuthenticationFactorAssignedListView.HelpButtonCaption = "Help";
            this.organizationCredentialAuthenticationFactorAssignedListView.HelpButtonEnabled = true;
            this.organizationCredentialAuthenticationFactorAssignedListView.HelpButtonGlyph = null;
            this.organizationCredentialAuthenticationFactorAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCredentialAuthenticationFactorAssignedListView.Identifier = null;
            this.organizationCredentialAuthenticationFactorAssignedListView.Image = null;
            this.organizationCredentialAuthenticationFactorAssignedListView.Location = new System.Drawing.Point(8, 406);
            this.organizationCredentialAuthenticationFactorAssignedListView.Name = "organizationCredentialAuthenticationFactorAssignedListView";
            this.organizationCredentialAuthenticationFactorAssignedListView.ObjectCode = ((short)(0));
            this.organizationCredentialAuthenticationFactorAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.organizationCredentialAuthenticationFactorAssignedListView.RefreshButtonCaption = "Refresh";
            this.organizationCredentialAuthenticationFactorAssignedListView.RefreshButtonEnabled = true;
            this.organizationCredentialAuthenticationFactorAssignedListView.RefreshButtonGlyph = null;
            this.organizationCredentialAuthenticationFactorAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCredentialAuthenticationFactorAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.organizationCredentialAuthenticationFactorAssignedListView.RemoveAssignButtonEnabled = true;
            this.organizationCredentialAuthenticationFactorAssignedListView.RemoveAssignButtonGlyph = null;
            this.organizationCredentialAuthenticationFactorAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCredentialAuthenticationFactorAssignedListView.ReportButtonCaption = "Report";
            this.organizationCredentialAuthenticationFactorAssignedListView.ReportButtonEnabled = true;
            this.organizationCredentialAuthenticationFactorAssignedListView.ReportButtonGlyph = null;
            this.organizationCredentialAuthenticationFactorAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCredentialAuthenticationFactorAssignedListView.SelecedObjectName = null;
            this.organizationCredentialAuthenticationFactorAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.organizationCredentialAuthenticationFactorAssignedListView.SelectAllAssignButtonEnabled = true;
            this.organizationCredentialAuthenticationFactorAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCredentialAuthenticationFactorAssignedListView.SelectedObjectId = 0;
            this.organizationCredentialAuthenticationFactorAssignedListView.Size = new System.Drawing.Size(1260, 282);
            this.organizationCredentialAuthenticationFactorAssignedListView.SvgImage = null;
            this.organizationCredentialAuthenticationFactorAssignedListView.TabIndex = 22;
            this.organizationCredentialAuthenticationFactorAssignedListView.ToolTipObjectDeletedText = null;
            this.organizationCredentialAuthenticationFactorAssignedListView.ToolTipSynchronizationErrorText = null;
            this.organizationCredentialAuthenticationFactorAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.organizationCredentialAuthenticationFactorAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // organizationAccessUserGroupAssignedListView
            // 
            this.organizationAccessUserGroupAssignedListView.AddButtonCaption = "Add";
            this.organizationAccessUserGroupAssignedListView.AddButtonEnabled = true;
            this.organizationAccessUserGroupAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.organizationAccessUserGroupAssignedListView.AssignButtonCaption = "Assign";
            this.organizationAccessUserGroupAssignedListView.AssignButtonEnabled = true;
            this.organizationAccessUserGroupAssignedListView.AssignButtonGlyph = null;
            this.organizationAccessUserGroupAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserGroupAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.organizationAccessUserGroupAssignedListView, null);
            this.organizationAccessUserGroupAssignedListView.CustomizeColumnsText = null;
            this.organizationAccessUserGroupAssignedListView.EventsHandler = null;
            this.organizationAccessUserGroupAssignedListView.GridColumnAccessLevelText = null;
            this.organizationAccessUserGroupAssignedListView.GridColumnDescriptionCaption = null;
            this.organizationAccessUserGroupAssignedListView.GridColumnNameCaption = null;
            this.organizationAccessUserGroupAssignedListView.HelpButtonCaption = "Help";
            this.organizationAccessUserGroupAssignedListView.HelpButtonEnabled = true;
            this.organizationAccessUserGroupAssignedListView.HelpButtonGlyph = null;
            this.organizationAccessUserGroupAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserGroupAssignedListView.Identifier = null;
            this.organizationAccessUserGroupAssignedListView.Image = null;
            this.organizationAccessUserGroupAssignedListView.Location = new System.Drawing.Point(8, 406);
            this.organizationAccessUserGroupAssignedListView.Name = "organizationAccessUserGroupAssignedListView";
            this.organizationAccessUserGroupAssignedListView.ObjectCode = ((short)(0));
            this.organizationAccessUserGroupAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.organizationAccessUserGroupAssignedListView.RefreshButtonCaption = "Refresh";
            this.organizationAccessUserGroupAssignedListView.RefreshButtonEnabled = true;
            this.organizationAccessUserGroupAssignedListView.RefreshButtonGlyph = null;
            this.organizationAccessUserGroupAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserGroupAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.organizationAccessUserGroupAssignedListView.RemoveAssignButtonEnabled = true;
            this.organizationAccessUserGroupAssignedListView.RemoveAssignButtonGlyph = null;
            this.organizationAccessUserGroupAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserGroupAssignedListView.ReportButtonCaption = "Report";
            this.organizationAccessUserGroupAssignedListView.ReportButtonEnabled = true;
            this.organizationAccessUserGroupAssignedListView.ReportButtonGlyph = null;
            this.organizationAccessUserGroupAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserGroupAssignedListView.SelecedObjectName = null;
            this.organizationAccessUserGroupAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.organizationAccessUserGroupAssignedListView.SelectAllAssignButtonEnabled = true;
            this.organizationAccessUserGroupAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserGroupAssignedListView.SelectedObjectId = 0;
            this.organizationAccessUserGroupAssignedListView.Size = new System.Drawing.Size(1260, 282);
            this.organizationAccessUserGroupAssignedListView.SvgImage = null;
            this.organizationAccessUserGroupAssignedListView.TabIndex = 19;
            this.organizationAccessUserGroupAssignedListView.ToolTipObjectDeletedText = null;
            this.organizationAccessUserGroupAssignedListView.ToolTipSynchronizationErrorText = null;
            this.organizationAccessUserGroupAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.organizationAccessUserGroupAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // organizationFingerprintDeviceAssignedListView
            // 
            this.organizationFingerprintDeviceAssignedListView.AddButtonCaption = "Add";
            this.organizationFingerprintDeviceAssignedListView.AddButtonEnabled = true;
            this.organizationFingerprintDeviceAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.organizationFingerprintDeviceAssignedListView.AssignButtonCaption = "Assign";
            this.organizationFingerprintDeviceAssignedListView.AssignButtonEnabled = true;
            this.organizationFingerprintDeviceAssignedListView.AssignButtonGlyph = null;
            this.organizationFingerprintDeviceAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationFingerprintDeviceAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.organizationFingerprintDeviceAssignedListView, null);
            this.organizationFingerprintDeviceAssignedListView.CustomizeColumnsText = null;
            this.organizationFingerprintDeviceAssignedListView.EventsHandler = null;
            this.organizationFingerprintDeviceAssignedListView.GridColumnAccessLevelText = null;
            this.organizationFingerprintDeviceAssignedListView.GridColumnDescriptionCaption = null;
            this.organizationFingerprintDeviceAssignedListView.GridColumnNameCaption = null;
            this.organizationFingerprintDeviceAssignedListView.HelpButtonCaption = "Help";
            this.organizationFingerprintDeviceAssignedListView.HelpButtonEnabled = true;
            this.organizationFingerprintDeviceAssignedListView.HelpButtonGlyph = null;
            this.organizationFingerprintDeviceAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationFingerprintDeviceAssignedListView.Identifier = null;
            this.organizationFingerprintDeviceAssignedListView.Image = null;
            this.organizationFingerprintDeviceAssignedListView.Location = new System.Drawing.Point(8, 406);
            this.organizationFingerprintDeviceAssignedListView.Name = "organizationFingerprintDeviceAssignedListView";
            this.organizationFingerprintDeviceAssignedListView.ObjectCode = ((short)(0));
            this.organizationFingerprintDeviceAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.organizationFingerprintDeviceAssignedListView.RefreshButtonCaption = "Refresh";
            this.organizationFingerprintDeviceAssignedListView.RefreshButtonEnabled = true;
            this.organizationFingerprintDeviceAssignedListView.RefreshButtonGlyph = null;
            this.organizationFingerprintDeviceAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationFingerprintDeviceAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.organizationFingerprintDeviceAssignedListView.RemoveAssignButtonEnabled = true;
            this.organizationFingerprintDeviceAssignedListView.RemoveAssignButtonGlyph = null;
            this.organizationFingerprintDeviceAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationFingerprintDeviceAssignedListView.ReportButtonCaption = "Report";
            this.organizationFingerprintDeviceAssignedListView.ReportButtonEnabled = true;
            this.organizationFingerprintDeviceAssignedListView.ReportButtonGlyph = null;
            this.organizationFingerprintDeviceAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationFingerprintDeviceAssignedListView.SelecedObjectName = null;
            this.organizationFingerprintDeviceAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.organizationFingerprintDeviceAssignedListView.SelectAllAssignButtonEnabled = true;
            this.organizationFingerprintDeviceAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationFingerprintDeviceAssignedListView.SelectedObjectId = 0;
            this.organizationFingerprintDeviceAssignedListView.Size = new System.Drawing.Size(1260, 282);
            this.organizationFingerprintDeviceAssignedListView.SvgImage = null;
            this.organizationFingerprintDeviceAssignedListView.TabIndex = 18;
            this.organizationFingerprintDeviceAssignedListView.ToolTipObjectDeletedText = null;
            this.organizationFingerprintDeviceAssignedListView.ToolTipSynchronizationErrorText = null;
            this.organizationFingerprintDeviceAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.organizationFingerprintDeviceAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // organizationCctvDeviceAssignedListView
            // 
            this.organizationCctvDeviceAssignedListView.AddButtonCaption = "Add";
            this.organizationCctvDeviceAssignedListView.AddButtonEnabled = true;
            this.organizationCctvDeviceAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.organizationCctvDeviceAssignedListView.AssignButtonCaption = "Assign";
            this.organizationCctvDeviceAssignedListView.AssignButtonEnabled = true;
            this.organizationCctvDeviceAssignedListView.AssignButtonGlyph = null;
            this.organizationCctvDeviceAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCctvDeviceAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.organizationCctvDeviceAssignedListView, null);
            this.organizationCctvDeviceAssignedListView.CustomizeColumnsText = null;
            this.organizationCctvDeviceAssignedListView.EventsHandler = null;
            this.organizationCctvDeviceAssignedListView.GridColumnAccessLevelText = null;
            this.organizationCctvDeviceAssignedListView.GridColumnDescriptionCaption = null;
            this.organizationCctvDeviceAssignedListView.GridColumnNameCaption = null;
            this.organizationCctvDeviceAssignedListView.HelpButtonCaption = "Help";
            this.organizationCctvDeviceAssignedListView.HelpButtonEnabled = true;
            this.organizationCctvDeviceAssignedListView.HelpButtonGlyph = null;
            this.organizationCctvDeviceAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCctvDeviceAssignedListView.Identifier = null;
            this.organizationCctvDeviceAssignedListView.Image = null;
            this.organizationCctvDeviceAssignedListView.Location = new System.Drawing.Point(8, 406);
            this.organizationCctvDeviceAssignedListView.Name = "organizationCctvDeviceAssignedListView";
            this.organizationCctvDeviceAssignedListView.ObjectCode = ((short)(0));
            this.organizationCctvDeviceAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.organizationCctvDeviceAssignedListView.RefreshButtonCaption = "Refresh";
            this.organizationCctvDeviceAssignedListView.RefreshButtonEnabled = true;
            this.organizationCctvDeviceAssignedListView.RefreshButtonGlyph = null;
            this.organizationCctvDeviceAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCctvDeviceAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.organizationCctvDeviceAssignedListView.RemoveAssignButtonEnabled = true;
            this.organizationCctvDeviceAssignedListView.RemoveAssignButtonGlyph = null;
            this.organizationCctvDeviceAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCctvDeviceAssignedListView.ReportButtonCaption = "Report";
            this.organizationCctvDeviceAssignedListView.ReportButtonEnabled = true;
            this.organizationCctvDeviceAssignedListView.ReportButtonGlyph = null;
            this.organizationCctvDeviceAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCctvDeviceAssignedListView.SelecedObjectName = null;
            this.organizationCctvDeviceAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.organizationCctvDeviceAssignedListView.SelectAllAssignButtonEnabled = true;
            this.organizationCctvDeviceAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCctvDeviceAssignedListView.SelectedObjectId = 0;
            this.organizationCctvDeviceAssignedListView.Size = new System.Drawing.Size(1260, 282);
            this.organizationCctvDeviceAssignedListView.SvgImage = null;
            this.organizationCctvDeviceAssignedListView.TabIndex = 17;
            this.organizationCctvDeviceAssignedListView.ToolTipObjectDeletedText = null;
            this.organizationCctvDeviceAssignedListView.ToolTipSynchronizationErrorText = null;
            this.organizationCctvDeviceAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.organizationCctvDeviceAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // organizationAttendanceZoneAssignedListView
            // 
            this.organizationAttendanceZoneAssignedListView.AddButtonCaption = "Add";
            this.organizationAttendanceZoneAssignedListView.AddButtonEnabled = true;
            this.organizationAttendanceZoneAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.organizationAttendanceZoneAssignedListView.AssignButtonCaption = "Assign";
            this.organizationAttendanceZoneAssignedListView.AssignButtonEnabled = true;
            this.organizationAttendanceZoneAssignedListView.AssignButtonGlyph = null;
            this.organizationAttendanceZoneAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAttendanceZoneAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.organizationAttendanceZoneAssignedListView, null);
            this.organizationAttendanceZoneAssignedListView.CustomizeColumnsText = null;
            this.organizationAttendanceZoneAssignedListView.EventsHandler = null;
            this.organizationAttendanceZoneAssignedListView.GridColumnAccessLevelText = null;
            this.organizationAttendanceZoneAssignedListView.GridColumnDescriptionCaption = null;
            this.organizationAttendanceZoneAssignedListView.GridColumnNameCaption = null;
            this.organizationAttendanceZoneAssignedListView.HelpButtonCaption = "Help";
            this.organizationAttendanceZoneAssignedListView.HelpButtonEnabled = true;
            this.organizationAttendanceZoneAssignedListView.HelpButtonGlyph = null;
            this.organizationAttendanceZoneAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAttendanceZoneAssignedListView.Identifier = null;
            this.organizationAttendanceZoneAssignedListView.Image = null;
            this.organizationAttendanceZoneAssignedListView.Location = new System.Drawing.Point(8, 406);
            this.organizationAttendanceZoneAssignedListView.Name = "organizationAttendanceZoneAssignedListView";
            this.organizationAttendanceZoneAssignedListView.ObjectCode = ((short)(0));
            this.organizationAttendanceZoneAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.organizationAttendanceZoneAssignedListView.RefreshButtonCaption = "Refresh";
            this.organizationAttendanceZoneAssignedListView.RefreshButtonEnabled = true;
            this.organizationAttendanceZoneAssignedListView.RefreshButtonGlyph = null;
            this.organizationAttendanceZoneAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAttendanceZoneAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.organizationAttendanceZoneAssignedListView.RemoveAssignButtonEnabled = true;
            this.organizationAttendanceZoneAssignedListView.RemoveAssignButtonGlyph = null;
            this.organizationAttendanceZoneAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAttendanceZoneAssignedListView.ReportButtonCaption = "Report";
            this.organizationAttendanceZoneAssignedListView.ReportButtonEnabled = true;
            this.organizationAttendanceZoneAssignedListView.ReportButtonGlyph = null;
            this.organizationAttendanceZoneAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAttendanceZoneAssignedListView.SelecedObjectName = null;
            this.organizationAttendanceZoneAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.organizationAttendanceZoneAssignedListView.SelectAllAssignButtonEnabled = true;
            this.organizationAttendanceZoneAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAttendanceZoneAssignedListView.SelectedObjectId = 0;
            this.organizationAttendanceZoneAssignedListView.Size = new System.Drawing.Size(1260, 282);
            this.organizationAttendanceZoneAssignedListView.SvgImage = null;
            this.organizationAttendanceZoneAssignedListView.TabIndex = 16;
            this.organizationAttendanceZoneAssignedListView.ToolTipObjectDeletedText = null;
            this.organizationAttendanceZoneAssignedListView.ToolTipSynchronizationErrorText = null;
            this.organizationAttendanceZoneAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.organizationAttendanceZoneAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // organizationObjectMapAssignedListView
            // 
            this.organizationObjectMapAssignedListView.AddButtonCaption = "Add";
            this.organizationObjectMapAssignedListView.AddButtonEnabled = true;
            this.organizationObjectMapAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.organizationObjectMapAssignedListView.AssignButtonCaption = "Assign";
            this.organizationObjectMapAssignedListView.AssignButtonEnabled = true;
            this.organizationObjectMapAssignedListView.AssignButtonGlyph = null;
            this.organizationObjectMapAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationObjectMapAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.organizationObjectMapAssignedListView, null);
            this.organizationObjectMapAssignedListView.CustomizeColumnsText = null;
            this.organizationObjectMapAssignedListView.EventsHandler = null;
            this.organizationObjectMapAssignedListView.GridColumnAccessLevelText = null;
            this.organizationObjectMapAssignedListView.GridColumnDescriptionCaption = null;
            this.organizationObjectMapAssignedListView.GridColumnNameCaption = null;
            this.organizationObjectMapAssignedListView.HelpButtonCaption = "Help";
            this.organizationObjectMapAssignedListView.HelpButtonEnabled = true;
            this.organizationObjectMapAssignedListView.HelpButtonGlyph = null;
            this.organizationObjectMapAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationObjectMapAssignedListView.Identifier = null;
            this.organizationObjectMapAssignedListView.Image = null;
            this.organizationObjectMapAssignedListView.Location = new System.Drawing.Point(8, 406);
            this.organizationObjectMapAssignedListView.Name = "organizationObjectMapAssignedListView";
            this.organizationObjectMapAssignedListView.ObjectCode = ((short)(0));
            this.organizationObjectMapAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.organizationObjectMapAssignedListView.RefreshButtonCaption = "Refresh";
            this.organizationObjectMapAssignedListView.RefreshButtonEnabled = true;
            this.organizationObjectMapAssignedListView.RefreshButtonGlyph = null;
            this.organizationObjectMapAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationObjectMapAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.organizationObjectMapAssignedListView.RemoveAssignButtonEnabled = true;
            this.organizationObjectMapAssignedListView.RemoveAssignButtonGlyph = null;
            this.organizationObjectMapAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationObjectMapAssignedListView.ReportButtonCaption = "Report";
            this.organizationObjectMapAssignedListView.ReportButtonEnabled = true;
            this.organizationObjectMapAssignedListView.ReportButtonGlyph = null;
            this.organizationObjectMapAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationObjectMapAssignedListView.SelecedObjectName = null;
            this.organizationObjectMapAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.organizationObjectMapAssignedListView.SelectAllAssignButtonEnabled = true;
            this.organizationObjectMapAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationObjectMapAssignedListView.SelectedObjectId = 0;
            this.organizationObjectMapAssignedListView.Size = new System.Drawing.Size(1260, 282);
            this.organizationObjectMapAssignedListView.SvgImage = null;
            this.organizationObjectMapAssignedListView.TabIndex = 13;
            this.organizationObjectMapAssignedListView.ToolTipObjectDeletedText = null;
            this.organizationObjectMapAssignedListView.ToolTipSynchronizationErrorText = null;
            this.organizationObjectMapAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.organizationObjectMapAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // organizationScheduleAssignedListView
            // 
            this.organizationScheduleAssignedListView.AddButtonCaption = "Add";
            this.organizationScheduleAssignedListView.AddButtonEnabled = true;
            this.organizationScheduleAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.organizationScheduleAssignedListView.AssignButtonCaption = "Assign";
            this.organizationScheduleAssignedListView.AssignButtonEnabled = true;
            this.organizationScheduleAssignedListView.AssignButtonGlyph = null;
            this.organizationScheduleAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationScheduleAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.organizationScheduleAssignedListView, null);
            this.organizationScheduleAssignedListView.CustomizeColumnsText = null;
            this.organizationScheduleAssignedListView.EventsHandler = null;
            this.organizationScheduleAssignedListView.GridColumnAccessLevelText = null;
            this.organizationScheduleAssignedListView.GridColumnDescriptionCaption = null;
            this.organizationScheduleAssignedListView.GridColumnNameCaption = null;
            this.organizationScheduleAssignedListView.HelpButtonCaption = "Help";
            this.organizationScheduleAssignedListView.HelpButtonEnabled = true;
            this.organizationScheduleAssignedListView.HelpButtonGlyph = null;
            this.organizationScheduleAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationScheduleAssignedListView.Identifier = null;
            this.organizationScheduleAssignedListView.Image = null;
            this.organizationScheduleAssignedListView.Location = new System.Drawing.Point(8, 406);
            this.organizationScheduleAssignedListView.Name = "organizationScheduleAssignedListView";
            this.organizationScheduleAssignedListView.ObjectCode = ((short)(0));
            this.organizationScheduleAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.organizationScheduleAssignedListView.RefreshButtonCaption = "Refresh";
            this.organizationScheduleAssignedListView.RefreshButtonEnabled = true;
            this.organizationScheduleAssignedListView.RefreshButtonGlyph = null;
            this.organizationScheduleAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationScheduleAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.organizationScheduleAssignedListView.RemoveAssignButtonEnabled = true;
            this.organizationScheduleAssignedListView.RemoveAssignButtonGlyph = null;
            this.organizationScheduleAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationScheduleAssignedListView.ReportButtonCaption = "Report";
            this.organizationScheduleAssignedListView.ReportButtonEnabled = true;
            this.organizationScheduleAssignedListView.ReportButtonGlyph = null;
            this.organizationScheduleAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationScheduleAssignedListView.SelecedObjectName = null;
            this.organizationScheduleAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.organizationScheduleAssignedListView.SelectAllAssignButtonEnabled = true;
            this.organizationScheduleAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationScheduleAssignedListView.SelectedObjectId = 0;
            this.organizationScheduleAssignedListView.Size = new System.Drawing.Size(1260, 282);
            this.organizationScheduleAssignedListView.SvgImage = null;
            this.organizationScheduleAssignedListView.TabIndex = 11;
            this.organizationScheduleAssignedListView.ToolTipObjectDeletedText = null;
            this.organizationScheduleAssignedListView.ToolTipSynchronizationErrorText = null;
            this.organizationScheduleAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.organizationScheduleAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // organizationCalendarAssignedListView
            // 
            this.organizationCalendarAssignedListView.AddButtonCaption = "Add";
            this.organizationCalendarAssignedListView.AddButtonEnabled = true;
            this.organizationCalendarAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.organizationCalendarAssignedListView.AssignButtonCaption = "Assign";
            this.organizationCalendarAssignedListView.AssignButtonEnabled = true;
            this.organizationCalendarAssignedListView.AssignButtonGlyph = null;
            this.organizationCalendarAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCalendarAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.organizationCalendarAssignedListView, null);
            this.organizationCalendarAssignedListView.CustomizeColumnsText = null;
            this.organizationCalendarAssignedListView.EventsHandler = null;
            this.organizationCalendarAssignedListView.GridColumnAccessLevelText = null;
            this.organizationCalendarAssignedListView.GridColumnDescriptionCaption = null;
            this.organizationCalendarAssignedListView.GridColumnNameCaption = null;
            this.organizationCalendarAssignedListView.HelpButtonCaption = "Help";
            this.organizationCalendarAssignedListView.HelpButtonEnabled = true;
            this.organizationCalendarAssignedListView.HelpButtonGlyph = null;
            this.organizationCalendarAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCalendarAssignedListView.Identifier = null;
            this.organizationCalendarAssignedListView.Image = null;
            this.organizationCalendarAssignedListView.Location = new System.Drawing.Point(8, 406);
            this.organizationCalendarAssignedListView.Name = "organizationCalendarAssignedListView";
            this.organizationCalendarAssignedListView.ObjectCode = ((short)(0));
            this.organizationCalendarAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.organizationCalendarAssignedListView.RefreshButtonCaption = "Refresh";
            this.organizationCalendarAssignedListView.RefreshButtonEnabled = true;
            this.organizationCalendarAssignedListView.RefreshButtonGlyph = null;
            this.organizationCalendarAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCalendarAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.organizationCalendarAssignedListView.RemoveAssignButtonEnabled = true;
            this.organizationCalendarAssignedListView.RemoveAssignButtonGlyph = null;
            this.organizationCalendarAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCalendarAssignedListView.ReportButtonCaption = "Report";
            this.organizationCalendarAssignedListView.ReportButtonEnabled = true;
            this.organizationCalendarAssignedListView.ReportButtonGlyph = null;
            this.organizationCalendarAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCalendarAssignedListView.SelecedObjectName = null;
            this.organizationCalendarAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.organizationCalendarAssignedListView.SelectAllAssignButtonEnabled = true;
            this.organizationCalendarAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCalendarAssignedListView.SelectedObjectId = 0;
            this.organizationCalendarAssignedListView.Size = new System.Drawing.Size(1260, 282);
            this.organizationCalendarAssignedListView.SvgImage = null;
            this.organizationCalendarAssignedListView.TabIndex = 10;
            this.organizationCalendarAssignedListView.ToolTipObjectDeletedText = null;
            this.organizationCalendarAssignedListView.ToolTipSynchronizationErrorText = null;
            this.organizationCalendarAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.organizationCalendarAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // organizationAccessRightsAssignedListView
            // 
            this.organizationAccessRightsAssignedListView.AddButtonCaption = "Add";
            this.organizationAccessRightsAssignedListView.AddButtonEnabled = true;
            this.organizationAccessRightsAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.organizationAccessRightsAssignedListView.AssignButtonCaption = "Assign";
            this.organizationAccessRightsAssignedListView.AssignButtonEnabled = true;
            this.organizationAccessRightsAssignedListView.AssignButtonGlyph = null;
            this.organizationAccessRightsAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessRightsAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.organizationAccessRightsAssignedListView, null);
            this.organizationAccessRightsAssignedListView.CustomizeColumnsText = null;
            this.organizationAccessRightsAssignedListView.EventsHandler = null;
            this.organizationAccessRightsAssignedListView.GridColumnAccessLevelText = null;
            this.organizationAccessRightsAssignedListView.GridColumnDescriptionCaption = null;
            this.organizationAccessRightsAssignedListView.GridColumnNameCaption = null;
            this.organizationAccessRightsAssignedListView.HelpButtonCaption = "Help";
            this.organizationAccessRightsAssignedListView.HelpButtonEnabled = true;
            this.organizationAccessRightsAssignedListView.HelpButtonGlyph = null;
            this.organizationAccessRightsAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessRightsAssignedListView.Identifier = null;
            this.organizationAccessRightsAssignedListView.Image = null;
            this.organizationAccessRightsAssignedListView.Location = new System.Drawing.Point(8, 406);
            this.organizationAccessRightsAssignedListView.Name = "organizationAccessRightsAssignedListView";
            this.organizationAccessRightsAssignedListView.ObjectCode = ((short)(0));
            this.organizationAccessRightsAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.organizationAccessRightsAssignedListView.RefreshButtonCaption = "Refresh";
            this.organizationAccessRightsAssignedListView.RefreshButtonEnabled = true;
            this.organizationAccessRightsAssignedListView.RefreshButtonGlyph = null;
            this.organizationAccessRightsAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessRightsAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.organizationAccessRightsAssignedListView.RemoveAssignButtonEnabled = true;
            this.organizationAccessRightsAssignedListView.RemoveAssignButtonGlyph = null;
            this.organizationAccessRightsAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessRightsAssignedListView.ReportButtonCaption = "Report";
            this.organizationAccessRightsAssignedListView.ReportButtonEnabled = true;
            this.organizationAccessRightsAssignedListView.ReportButtonGlyph = null;
            this.organizationAccessRightsAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessRightsAssignedListView.SelecedObjectName = null;
            this.organizationAccessRightsAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.organizationAccessRightsAssignedListView.SelectAllAssignButtonEnabled = true;
            this.organizationAccessRightsAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessRightsAssignedListView.SelectedObjectId = 0;
            this.organizationAccessRightsAssignedListView.Size = new System.Drawing.Size(1260, 282);
            this.organizationAccessRightsAssignedListView.SvgImage = null;
            this.organizationAccessRightsAssignedListView.TabIndex = 9;
            this.organizationAccessRightsAssignedListView.ToolTipObjectDeletedText = null;
            this.organizationAccessRightsAssignedListView.ToolTipSynchronizationErrorText = null;
            this.organizationAccessRightsAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.organizationAccessRightsAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // organizationAccessUserPersonAssignedListView
            // 
            this.organizationAccessUserPersonAssignedListView.AddButtonCaption = "Add";
            this.organizationAccessUserPersonAssignedListView.AddButtonEnabled = true;
            this.organizationAccessUserPersonAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.organizationAccessUserPersonAssignedListView.AssignButtonCaption = "Assign";
            this.organizationAccessUserPersonAssignedListView.AssignButtonEnabled = true;
            this.organizationAccessUserPersonAssignedListView.AssignButtonGlyph = null;
            this.organizationAccessUserPersonAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserPersonAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.organizationAccessUserPersonAssignedListView, null);
            this.organizationAccessUserPersonAssignedListView.CustomizeColumnsText = null;
            this.organizationAccessUserPersonAssignedListView.EventsHandler = null;
            this.organizationAccessUserPersonAssignedListView.GridColumnAccessLevelCaption = null;
            this.organizationAccessUserPersonAssignedListView.GridColumnDescriptionCaption = null;
            this.organizationAccessUserPersonAssignedListView.GridColumnGroupNameCaption = null;
            this.organizationAccessUserPersonAssignedListView.GridColumnNameCaption = null;
            this.organizationAccessUserPersonAssignedListView.HelpButtonCaption = "Help";
            this.organizationAccessUserPersonAssignedListView.HelpButtonEnabled = true;
            this.organizationAccessUserPersonAssignedListView.HelpButtonGlyph = null;
            this.organizationAccessUserPersonAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserPersonAssignedListView.Identifier = null;
            this.organizationAccessUserPersonAssignedListView.Image = null;
            this.organizationAccessUserPersonAssignedListView.Location = new System.Drawing.Point(8, 406);
            this.organizationAccessUserPersonAssignedListView.Name = "organizationAccessUserPersonAssignedListView";
            this.organizationAccessUserPersonAssignedListView.ObjectCode = ((short)(0));
            this.organizationAccessUserPersonAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.organizationAccessUserPersonAssignedListView.RefreshButtonCaption = "Refresh";
            this.organizationAccessUserPersonAssignedListView.RefreshButtonEnabled = true;
            this.organizationAccessUserPersonAssignedListView.RefreshButtonGlyph = null;
            this.organizationAccessUserPersonAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserPersonAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.organizationAccessUserPersonAssignedListView.RemoveAssignButtonEnabled = true;
            this.organizationAccessUserPersonAssignedListView.RemoveAssignButtonGlyph = null;
            this.organizationAccessUserPersonAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserPersonAssignedListView.ReportButtonCaption = "Report";
            this.organizationAccessUserPersonAssignedListView.ReportButtonEnabled = true;
            this.organizationAccessUserPersonAssignedListView.ReportButtonGlyph = null;
            this.organizationAccessUserPersonAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserPersonAssignedListView.SelecedObjectName = null;
            this.organizationAccessUserPersonAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.organizationAccessUserPersonAssignedListView.SelectAllAssignButtonEnabled = true;
            this.organizationAccessUserPersonAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserPersonAssignedListView.SelectedObjectId = 0;
            this.organizationAccessUserPersonAssignedListView.Size = new System.Drawing.Size(1260, 282);
            this.organizationAccessUserPersonAssignedListView.SvgImage = null;
            this.organizationAccessUserPersonAssignedListView.TabIndex = 7;
            this.organizationAccessUserPersonAssignedListView.ToolTipObjectDeletedText = null;
            this.organizationAccessUserPersonAssignedListView.ToolTipSynchronizationErrorText = null;
            this.organizationAccessUserPersonAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.organizationAccessUserPersonAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // organizationAccessCredentialAssignedListView
            // 
            this.organizationAccessCredentialAssignedListView.AddButtonCaption = "Add";
            this.organizationAccessCredentialAssignedListView.AddButtonEnabled = true;
            this.organizationAccessCredentialAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.organizationAccessCredentialAssignedListView.AssignButtonCaption = "Assign";
            this.organizationAccessCredentialAssignedListView.AssignButtonEnabled = true;
            this.organizationAccessCredentialAssignedListView.AssignButtonGlyph = null;
            this.organizationAccessCredentialAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessCredentialAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.organizationAccessCredentialAssignedListView, null);
            this.organizationAccessCredentialAssignedListView.CustomizeColumnsText = null;
            this.organizationAccessCredentialAssignedListView.EventsHandler = null;
            this.organizationAccessCredentialAssignedListView.GridColumnAccessLevelText = null;
            this.organizationAccessCredentialAssignedListView.GridColumnDescriptionCaption = null;
            this.organizationAccessCredentialAssignedListView.GridColumnNameCaption = null;
            this.organizationAccessCredentialAssignedListView.HelpButtonCaption = "Help";
            this.organizationAccessCredentialAssignedListView.HelpButtonEnabled = true;
            this.organizationAccessCredentialAssignedListView.HelpButtonGlyph = null;
            this.organizationAccessCredentialAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessCredentialAssignedListView.Identifier = null;
            this.organizationAccessCredentialAssignedListView.Image = null;
            this.organizationAccessCredentialAssignedListView.Location = new System.Drawing.Point(8, 406);
            this.organizationAccessCredentialAssignedListView.Name = "organizationAccessCredentialAssignedListView";
            this.organizationAccessCredentialAssignedListView.ObjectCode = ((short)(0));
            this.organizationAccessCredentialAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.organizationAccessCredentialAssignedListView.RefreshButtonCaption = "Refresh";
            this.organizationAccessCredentialAssignedListView.RefreshButtonEnabled = true;
            this.organizationAccessCredentialAssignedListView.RefreshButtonGlyph = null;
            this.organizationAccessCredentialAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessCredentialAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.organizationAccessCredentialAssignedListView.RemoveAssignButtonEnabled = true;
            this.organizationAccessCredentialAssignedListView.RemoveAssignButtonGlyph = null;
            this.organizationAccessCredentialAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessCredentialAssignedListView.ReportButtonCaption = "Report";
            this.organizationAccessCredentialAssignedListView.ReportButtonEnabled = true;
            this.organizationAccessCredentialAssignedListView.ReportButtonGlyph = null;
            this.organizationAccessCredentialAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessCredentialAssignedListView.SelecedObjectName = null;
            this.organizationAccessCredentialAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.organizationAccessCredentialAssignedListView.SelectAllAssignButtonEnabled = true;
            this.organizationAccessCredentialAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessCredentialAssignedListView.SelectedObjectId = 0;
            this.organizationAccessCredentialAssignedListView.Size = new System.Drawing.Size(1260, 282);
            this.organizationAccessCredentialAssignedListView.SvgImage = null;
            this.organizationAccessCredentialAssignedListView.TabIndex = 6;
            this.organizationAccessCredentialAssignedListView.ToolTipObjectDeletedText = null;
            this.organizationAccessCredentialAssignedListView.ToolTipSynchronizationErrorText = null;
            this.organizationAccessCredentialAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.organizationAccessCredentialAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // OrganizationDetailControl
            // 
            this.OrganizationDetailControl.Caption = null;
            this.controlIdExtender.SetControlId(this.OrganizationDetailControl, null);
            this.OrganizationDetailControl.DeleteButtonCaption = "Delete";
            this.OrganizationDetailControl.DeleteButtonGlyph = null;
            this.OrganizationDetailControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.OrganizationDetailControl.EditButtonCaption = "Edit";
            this.OrganizationDetailControl.EditButtonGlyph = null;
            this.OrganizationDetailControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.OrganizationDetailControl.EventsHandler = null;
            this.OrganizationDetailControl.HelpButtonCaption = "Report";
            this.OrganizationDetailControl.HelpButtonGlyph = null;
            this.OrganizationDetailControl.Identifier = null;
            this.OrganizationDetailControl.Image = null;
            this.OrganizationDetailControl.Location = new System.Drawing.Point(8, 406);
            this.OrganizationDetailControl.Margin = new System.Windows.Forms.Padding(0);
            this.OrganizationDetailControl.Name = "OrganizationDetailControl";
            this.OrganizationDetailControl.PrintButtonCaption = "Report";
            this.OrganizationDetailControl.PrintButtonGlyph = null;
            this.OrganizationDetailControl.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.OrganizationDetailControl.RefreshButtonCaption = "Refresh";
            this.OrganizationDetailControl.RefreshButtonGlyph = null;
            this.OrganizationDetailControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.OrganizationDetailControl.Size = new System.Drawing.Size(1260, 282);
            this.OrganizationDetailControl.SvgImage = null;
            this.OrganizationDetailControl.TabIndex = 5;
            // 
            // OrganizationListControl1
            // 
            this.OrganizationListControl1.AddButtonCaption = "Add";
            this.OrganizationListControl1.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.OrganizationListControl1.Caption = null;
            this.controlIdExtender.SetControlId(this.OrganizationListControl1, null);
            this.OrganizationListControl1.CustomizeColumnsText = null;
            this.OrganizationListControl1.DeleteButtonCaption = "Delete";
            this.OrganizationListControl1.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.OrganizationListControl1.EditButtonCaption = "Edit";
            this.OrganizationListControl1.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.OrganizationListControl1.EventsHandler = null;
            this.OrganizationListControl1.GridColumnDescriptionCaption = null;
            this.OrganizationListControl1.GridColumnNameCaption = null;
            this.OrganizationListControl1.HelpButtonCaption = "Help";
            this.OrganizationListControl1.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.OrganizationListControl1.Identifier = null;
            this.OrganizationListControl1.Image = null;
            this.OrganizationListControl1.Location = new System.Drawing.Point(5, 26);
            this.OrganizationListControl1.Name = "OrganizationListControl1";
            this.OrganizationListControl1.ObjectCode = ((short)(0));
            this.OrganizationListControl1.Padding = new System.Windows.Forms.Padding(2);
            this.OrganizationListControl1.RefreshButtonCaption = "Refresh";
            this.OrganizationListControl1.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.OrganizationListControl1.ReportButtonCaption = "Report";
            this.OrganizationListControl1.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.OrganizationListControl1.SearchText = null;
            this.OrganizationListControl1.SelecedObjectName = null;
            this.OrganizationListControl1.SelectAllButtonCaption = "Delete All";
            this.OrganizationListControl1.SelectAllButtonEnabled = true;
            this.OrganizationListControl1.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.OrganizationListControl1.SelectedObjectChildViewType = null;
            this.OrganizationListControl1.SelectedObjectId = 0;
            this.OrganizationListControl1.Size = new System.Drawing.Size(1266, 290);
            this.OrganizationListControl1.SvgImage = null;
            this.OrganizationListControl1.TabIndex = 4;
            this.OrganizationListControl1.ToolTipObjectDeletedText = null;
            this.OrganizationListControl1.ToolTipSynchronizationErrorText = null;
            this.OrganizationListControl1.ToolTipSynchronizationNotExecutedText = null;
            this.OrganizationListControl1.ToolTipSynchronizationSuccessText = null;
            // 
            // organizationAccessUserAssetAssignedListView
            // 
            this.organizationAccessUserAssetAssignedListView.AddButtonCaption = "Add";
            this.organizationAccessUserAssetAssignedListView.AddButtonEnabled = true;
            this.organizationAccessUserAssetAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.organizationAccessUserAssetAssignedListView.AssignButtonCaption = "Assign";
            this.organizationAccessUserAssetAssignedListView.AssignButtonEnabled = true;
            this.organizationAccessUserAssetAssignedListView.AssignButtonGlyph = null;
            this.organizationAccessUserAssetAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserAssetAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.organizationAccessUserAssetAssignedListView, null);
            this.organizationAccessUserAssetAssignedListView.CustomizeColumnsText = null;
            this.organizationAccessUserAssetAssignedListView.EventsHandler = null;
            this.organizationAccessUserAssetAssignedListView.GridColumnAccessLevelText = null;
            this.organizationAccessUserAssetAssignedListView.GridColumnDescriptionCaption = null;
            this.organizationAccessUserAssetAssignedListView.GridColumnGroupNameCaption = null;
            this.organizationAccessUserAssetAssignedListView.GridColumnNameCaption = null;
            this.organizationAccessUserAssetAssignedListView.HelpButtonCaption = "Help";
            this.organizationAccessUserAssetAssignedListView.HelpButtonEnabled = true;
            this.organizationAccessUserAssetAssignedListView.HelpButtonGlyph = null;
            this.organizationAccessUserAssetAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserAssetAssignedListView.Identifier = null;
            this.organizationAccessUserAssetAssignedListView.Image = null;
            this.organizationAccessUserAssetAssignedListView.Location = new System.Drawing.Point(8, 406);
            this.organizationAccessUserAssetAssignedListView.Name = "organizationAccessUserAssetAssignedListView";
            this.organizationAccessUserAssetAssignedListView.ObjectCode = ((short)(0));
            this.organizationAccessUserAssetAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.organizationAccessUserAssetAssignedListView.RefreshButtonCaption = "Refresh";
            this.organizationAccessUserAssetAssignedListView.RefreshButtonEnabled = true;
            this.organizationAccessUserAssetAssignedListView.RefreshButtonGlyph = null;
            this.organizationAccessUserAssetAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserAssetAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.organizationAccessUserAssetAssignedListView.RemoveAssignButtonEnabled = true;
            this.organizationAccessUserAssetAssignedListView.RemoveAssignButtonGlyph = null;
            this.organizationAccessUserAssetAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserAssetAssignedListView.ReportButtonCaption = "Report";
            this.organizationAccessUserAssetAssignedListView.ReportButtonEnabled = true;
            this.organizationAccessUserAssetAssignedListView.ReportButtonGlyph = null;
            this.organizationAccessUserAssetAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserAssetAssignedListView.SelecedObjectName = null;
            this.organizationAccessUserAssetAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.organizationAccessUserAssetAssignedListView.SelectAllAssignButtonEnabled = true;
            this.organizationAccessUserAssetAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessUserAssetAssignedListView.SelectedObjectId = 0;
            this.organizationAccessUserAssetAssignedListView.Size = new System.Drawing.Size(1260, 282);
            this.organizationAccessUserAssetAssignedListView.SvgImage = null;
            this.organizationAccessUserAssetAssignedListView.TabIndex = 15;
            this.organizationAccessUserAssetAssignedListView.ToolTipObjectDeletedText = null;
            this.organizationAccessUserAssetAssignedListView.ToolTipSynchronizationErrorText = null;
            this.organizationAccessUserAssetAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.organizationAccessUserAssetAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // organizationAccessControllerAssignedListView
            // 
            this.organizationAccessControllerAssignedListView.AddButtonCaption = "Add";
            this.organizationAccessControllerAssignedListView.AddButtonEnabled = true;
            this.organizationAccessControllerAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.organizationAccessControllerAssignedListView.AssignButtonCaption = "Assign";
            this.organizationAccessControllerAssignedListView.AssignButtonEnabled = true;
            this.organizationAccessControllerAssignedListView.AssignButtonGlyph = null;
            this.organizationAccessControllerAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessControllerAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.organizationAccessControllerAssignedListView, null);
            this.organizationAccessControllerAssignedListView.CustomizeColumnsText = null;
            this.organizationAccessControllerAssignedListView.EventsHandler = null;
            this.organizationAccessControllerAssignedListView.GridColumnAccessLevelText = null;
            this.organizationAccessControllerAssignedListView.GridColumnDescriptionCaption = null;
            this.organizationAccessControllerAssignedListView.GridColumnNameCaption = null;
            this.organizationAccessControllerAssignedListView.HelpButtonCaption = "Help";
            this.organizationAccessControllerAssignedListView.HelpButtonEnabled = true;
            this.organizationAccessControllerAssignedListView.HelpButtonGlyph = null;
            this.organizationAccessControllerAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessControllerAssignedListView.Identifier = null;
            this.organizationAccessControllerAssignedListView.Image = null;
            this.organizationAccessControllerAssignedListView.Location = new System.Drawing.Point(8, 406);
            this.organizationAccessControllerAssignedListView.Name = "organizationAccessControllerAssignedListView";
            this.organizationAccessControllerAssignedListView.ObjectCode = ((short)(0));
            this.organizationAccessControllerAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.organizationAccessControllerAssignedListView.RefreshButtonCaption = "Refresh";
            this.organizationAccessControllerAssignedListView.RefreshButtonEnabled = true;
            this.organizationAccessControllerAssignedListView.RefreshButtonGlyph = null;
            this.organizationAccessControllerAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessControllerAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.organizationAccessControllerAssignedListView.RemoveAssignButtonEnabled = true;
            this.organizationAccessControllerAssignedListView.RemoveAssignButtonGlyph = null;
            this.organizationAccessControllerAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessControllerAssignedListView.ReportButtonCaption = "Report";
            this.organizationAccessControllerAssignedListView.ReportButtonEnabled = true;
            this.organizationAccessControllerAssignedListView.ReportButtonGlyph = null;
            this.organizationAccessControllerAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessControllerAssignedListView.SelecedObjectName = null;
            this.organizationAccessControllerAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.organizationAccessControllerAssignedListView.SelectAllAssignButtonEnabled = true;
            this.organizationAccessControllerAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationAccessControllerAssignedListView.SelectedObjectId = 0;
            this.organizationAccessControllerAssignedListView.Size = new System.Drawing.Size(1260, 282);
            this.organizationAccessControllerAssignedListView.SvgImage = null;
            this.organizationAccessControllerAssignedListView.TabIndex = 24;
            this.organizationAccessControllerAssignedListView.ToolTipObjectDeletedText = null;
            this.organizationAccessControllerAssignedListView.ToolTipSynchronizationErrorText = null;
            this.organizationAccessControllerAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.organizationAccessControllerAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // organizationNetworkAssignedListView
            // 
            this.organizationNetworkAssignedListView.AddButtonCaption = "Add";
            this.organizationNetworkAssignedListView.AddButtonEnabled = true;
            this.organizationNetworkAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.organizationNetworkAssignedListView.AssignButtonCaption = "Assign";
            this.organizationNetworkAssignedListView.AssignButtonEnabled = true;
            this.organizationNetworkAssignedListView.AssignButtonGlyph = null;
            this.organizationNetworkAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationNetworkAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.organizationNetworkAssignedListView, null);
            this.organizationNetworkAssignedListView.CustomizeColumnsText = null;
            this.organizationNetworkAssignedListView.EventsHandler = null;
            this.organizationNetworkAssignedListView.GridColumnAccessLevelText = null;
            this.organizationNetworkAssignedListView.GridColumnDescriptionCaption = null;
            this.organizationNetworkAssignedListView.GridColumnNameCaption = null;
            this.organizationNetworkAssignedListView.HelpButtonCaption = "Help";
            this.organizationNetworkAssignedListView.HelpButtonEnabled = true;
            this.organizationNetworkAssignedListView.HelpButtonGlyph = null;
            this.organizationNetworkAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationNetworkAssignedListView.Identifier = null;
            this.organizationNetworkAssignedListView.Image = null;
            this.organizationNetworkAssignedListView.Location = new System.Drawing.Point(8, 406);
            this.organizationNetworkAssignedListView.Name = "organizationNetworkAssignedListView";
            this.organizationNetworkAssignedListView.ObjectCode = ((short)(0));
            this.organizationNetworkAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.organizationNetworkAssignedListView.RefreshButtonCaption = "Refresh";
            this.organizationNetworkAssignedListView.RefreshButtonEnabled = true;
            this.organizationNetworkAssignedListView.RefreshButtonGlyph = null;
            this.organizationNetworkAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationNetworkAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.organizationNetworkAssignedListView.RemoveAssignButtonEnabled = true;
            this.organizationNetworkAssignedListView.RemoveAssignButtonGlyph = null;
            this.organizationNetworkAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationNetworkAssignedListView.ReportButtonCaption = "Report";
            this.organizationNetworkAssignedListView.ReportButtonEnabled = true;
            this.organizationNetworkAssignedListView.ReportButtonGlyph = null;
            this.organizationNetworkAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationNetworkAssignedListView.SelecedObjectName = null;
            this.organizationNetworkAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.organizationNetworkAssignedListView.SelectAllAssignButtonEnabled = true;
            this.organizationNetworkAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationNetworkAssignedListView.SelectedObjectId = 0;
            this.organizationNetworkAssignedListView.Size = new System.Drawing.Size(1260, 282);
            this.organizationNetworkAssignedListView.SvgImage = null;
            this.organizationNetworkAssignedListView.TabIndex = 25;
            this.organizationNetworkAssignedListView.ToolTipObjectDeletedText = null;
            this.organizationNetworkAssignedListView.ToolTipSynchronizationErrorText = null;
            this.organizationNetworkAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.organizationNetworkAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // organizationCommunicationServerAssignedListView
            // 
            this.organizationCommunicationServerAssignedListView.AddButtonCaption = "Add";
            this.organizationCommunicationServerAssignedListView.AddButtonEnabled = true;
            this.organizationCommunicationServerAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.organizationCommunicationServerAssignedListView.AssignButtonCaption = "Assign";
            this.organizationCommunicationServerAssignedListView.AssignButtonEnabled = true;
            this.organizationCommunicationServerAssignedListView.AssignButtonGlyph = null;
            this.organizationCommunicationServerAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCommunicationServerAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.organizationCommunicationServerAssignedListView, null);
            this.organizationCommunicationServerAssignedListView.CustomizeColumnsText = null;
            this.organizationCommunicationServerAssignedListView.EventsHandler = null;
            this.organizationCommunicationServerAssignedListView.GridColumnAccessLevelText = null;
            this.organizationCommunicationServerAssignedListView.GridColumnDescriptionCaption = null;
            this.organizationCommunicationServerAssignedListView.GridColumnNameCaption = null;
            this.organizationCommunicationServerAssignedListView.HelpButtonCaption = "Help";
            this.organizationCommunicationServerAssignedListView.HelpButtonEnabled = true;
            this.organizationCommunicationServerAssignedListView.HelpButtonGlyph = null;
            this.organizationCommunicationServerAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCommunicationServerAssignedListView.Identifier = null;
            this.organizationCommunicationServerAssignedListView.Image = null;
            this.organizationCommunicationServerAssignedListView.Location = new System.Drawing.Point(8, 406);
            this.organizationCommunicationServerAssignedListView.Name = "organizationCommunicationServerAssignedListView";
            this.organizationCommunicationServerAssignedListView.ObjectCode = ((short)(0));
            this.organizationCommunicationServerAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.organizationCommunicationServerAssignedListView.RefreshButtonCaption = "Refresh";
            this.organizationCommunicationServerAssignedListView.RefreshButtonEnabled = true;
            this.organizationCommunicationServerAssignedListView.RefreshButtonGlyph = null;
            this.organizationCommunicationServerAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCommunicationServerAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.organizationCommunicationServerAssignedListView.RemoveAssignButtonEnabled = true;
            this.organizationCommunicationServerAssignedListView.RemoveAssignButtonGlyph = null;
            this.organizationCommunicationServerAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCommunicationServerAssignedListView.ReportButtonCaption = "Report";
            this.organizationCommunicationServerAssignedListView.ReportButtonEnabled = true;
            this.organizationCommunicationServerAssignedListView.ReportButtonGlyph = null;
            this.organizationCommunicationServerAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCommunicationServerAssignedListView.SelecedObjectName = null;
            this.organizationCommunicationServerAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.organizationCommunicationServerAssignedListView.SelectAllAssignButtonEnabled = true;
            this.organizationCommunicationServerAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.organizationCommunicationServerAssignedListView.SelectedObjectId = 0;
            this.organizationCommunicationServerAssignedListView.Size = new System.Drawing.Size(1260, 282);
            this.organizationCommunicationServerAssignedListView.SvgImage = null;
            this.organizationCommunicationServerAssignedListView.TabIndex = 26;
            this.organizationCommunicationServerAssignedListView.ToolTipObjectDeletedText = null;
            this.organizationCommunicationServerAssignedListView.ToolTipSynchronizationErrorText = null;
            this.organizationCommunicationServerAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.organizationCommunicationServerAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // tabVisitors
            // 
            this.tabVisitors.CustomizationFormText = "tabVisitors";
            this.tabVisitors.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12});
            this.tabVisitors.Location = new System.Drawing.Point(0, 0);
            this.tabVisitors.Name = "tabVisitors";
            this.tabVisitors.Size = new System.Drawing.Size(1264, 311);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.organizationAccessUserVisitorAssignedListView;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(1264, 311);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup4,
            this.splitterItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1276, 696);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Organization Details";
            this.layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 331);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1276, 365);
            this.layoutControlGroup2.Text = "Organization Details";
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup3;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(1270, 338);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.tabUserGroups,
            this.tabUsers,
            this.tabAssets,
            this.tabCredentials,
            this.tabCredentialAuthenticationFactors,
            this.tabRightsGroups,
            this.tabRights,
            this.tabCalendars,
            this.tabSchedules,
            this.tabPlans,
            this.tabAttendanceZones,
            this.tabCctvDevices,
            this.tabFingerprintDevices,
            this.tabCommunicationServers,
            this.tabNetworks,
            this.tabAccessControllers,
            this.tabKeyDepository,
            this.tabAlarmSystem,
            this.tabFireProtectionSystem,
            this.tabVisitZones});
            this.tabbedControlGroup1.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupSelectedPageChanged);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Details";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1264, 286);
            this.layoutControlGroup3.Text = "Details";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.OrganizationDetailControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1264, 286);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // tabUserGroups
            // 
            this.tabUserGroups.CustomizationFormText = "tabUserGroups";
            this.tabUserGroups.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16});
            this.tabUserGroups.Location = new System.Drawing.Point(0, 0);
            this.tabUserGroups.Name = "tabUserGroups";
            this.tabUserGroups.Size = new System.Drawing.Size(1264, 286);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.organizationAccessUserGroupAssignedListView;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(1264, 286);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // tabUsers
            // 
            this.tabUsers.CustomizationFormText = "tabUsers";
            this.tabUsers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.tabUsers.Location = new System.Drawing.Point(0, 0);
            this.tabUsers.Name = "tabUsers";
            this.tabUsers.Size = new System.Drawing.Size(1264, 286);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.organizationAccessUserPersonAssignedListView;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1264, 286);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // tabAssets
            // 
            this.tabAssets.CustomizationFormText = "tabAssets";
            this.tabAssets.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20});
            this.tabAssets.Location = new System.Drawing.Point(0, 0);
            this.tabAssets.Name = "tabAssets";
            this.tabAssets.Size = new System.Drawing.Size(1264, 286);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.organizationAccessUserAssetAssignedListView;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(1264, 286);
            this.layoutControlItem20.Text = "layoutControlItem12";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // tabCredentials
            // 
            this.tabCredentials.CustomizationFormText = "tabCredentials";
            this.tabCredentials.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.tabCredentials.Location = new System.Drawing.Point(0, 0);
            this.tabCredentials.Name = "tabCredentials";
            this.tabCredentials.Size = new System.Drawing.Size(1264, 286);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.organizationAccessCredentialAssignedListView;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1264, 286);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // tabCredentialAuthenticationFactors
            // 
            this.tabCredentialAuthenticationFactors.CustomizationFormText = "tabCredentialAuthenticationFactors";
            this.tabCredentialAuthenticationFactors.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19});
            this.tabCredentialAuthenticationFactors.Location = new System.Drawing.Point(0, 0);
            this.tabCredentialAuthenticationFactors.Name = "tabCredentialAuthenticationFactors";
            this.tabCredentialAuthenticationFactors.Size = new System.Drawing.Size(1264, 286);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.organizationCredentialAuthenticationFactorAssignedListView;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(1264, 286);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // tabRightsGroups
            // 
            this.tabRightsGroups.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21});
            this.tabRightsGroups.Location = new System.Drawing.Point(0, 0);
            this.tabRightsGroups.Name = "tabRightsGroups";
            this.tabRightsGroups.Size = new System.Drawing.Size(1264, 286);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.organizationAccessRightsGroupAssignedListView;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(1264, 286);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // tabRights
            // 
            this.tabRights.CustomizationFormText = "tabRights";
            this.tabRights.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.tabRights.Location = new System.Drawing.Point(0, 0);
            this.tabRights.Name = "tabRights";
            this.tabRights.Size = new System.Drawing.Size(1264, 286);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.organizationAccessRightsAssignedListView;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1264, 286);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // tabCalendars
            // 
            this.tabCalendars.CustomizationFormText = "tabCalendars";
            this.tabCalendars.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.tabCalendars.Location = new System.Drawing.Point(0, 0);
            this.tabCalendars.Name = "tabCalendars";
            this.tabCalendars.Size = new System.Drawing.Size(1264, 286);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.organizationCalendarAssignedListView;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(1264, 286);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // tabSchedules
            // 
            this.tabSchedules.CustomizationFormText = "tabSchedules";
            this.tabSchedules.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
            this.tabSchedules.Location = new System.Drawing.Point(0, 0);
            this.tabSchedules.Name = "tabSchedules";
            this.tabSchedules.Size = new System.Drawing.Size(1264, 286);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.organizationScheduleAssignedListView;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(1264, 286);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // tabPlans
            // 
            this.tabPlans.CustomizationFormText = "tabPlans";
            this.tabPlans.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10});
            this.tabPlans.Location = new System.Drawing.Point(0, 0);
            this.tabPlans.Name = "tabPlans";
            this.tabPlans.Size = new System.Drawing.Size(1264, 286);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.organizationObjectMapAssignedListView;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(1264, 286);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // tabAttendanceZones
            // 
            this.tabAttendanceZones.CustomizationFormText = "tabAttendanceZones";
            this.tabAttendanceZones.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13});
            this.tabAttendanceZones.Location = new System.Drawing.Point(0, 0);
            this.tabAttendanceZones.Name = "tabAttendanceZones";
            this.tabAttendanceZones.Size = new System.Drawing.Size(1264, 286);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.organizationAttendanceZoneAssignedListView;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(1264, 286);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // tabCctvDevices
            // 
            this.tabCctvDevices.CustomizationFormText = "tabCctvDevices";
            this.tabCctvDevices.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14});
            this.tabCctvDevices.Location = new System.Drawing.Point(0, 0);
            this.tabCctvDevices.Name = "tabCctvDevices";
            this.tabCctvDevices.Size = new System.Drawing.Size(1264, 286);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.organizationCctvDeviceAssignedListView;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(1264, 286);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // tabFingerprintDevices
            // 
            this.tabFingerprintDevices.CustomizationFormText = "tabFingerprintDevices";
            this.tabFingerprintDevices.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15});
            this.tabFingerprintDevices.Location = new System.Drawing.Point(0, 0);
            this.tabFingerprintDevices.Name = "tabFingerprintDevices";
            this.tabFingerprintDevices.Size = new System.Drawing.Size(1264, 286);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.organizationFingerprintDeviceAssignedListView;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(1264, 286);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // tabCommunicationServers
            // 
            this.tabCommunicationServers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem24});
            this.tabCommunicationServers.Location = new System.Drawing.Point(0, 0);
            this.tabCommunicationServers.Name = "tabCommunicationServers";
            this.tabCommunicationServers.Size = new System.Drawing.Size(1264, 286);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.organizationCommunicationServerAssignedListView;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(1264, 286);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // tabNetworks
            // 
            this.tabNetworks.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23});
            this.tabNetworks.Location = new System.Drawing.Point(0, 0);
            this.tabNetworks.Name = "tabNetworks";
            this.tabNetworks.Size = new System.Drawing.Size(1264, 286);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.organizationNetworkAssignedListView;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(1264, 286);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // tabAccessControllers
            // 
            this.tabAccessControllers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22});
            this.tabAccessControllers.Location = new System.Drawing.Point(0, 0);
            this.tabAccessControllers.Name = "tabAccessControllers";
            this.tabAccessControllers.Size = new System.Drawing.Size(1264, 286);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.organizationAccessControllerAssignedListView;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(1264, 286);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // tabKeyDepository
            // 
            this.tabKeyDepository.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.tabKeyDepository.Location = new System.Drawing.Point(0, 0);
            this.tabKeyDepository.Name = "tabKeyDepository";
            this.tabKeyDepository.Size = new System.Drawing.Size(1264, 286);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.organizationKeyDepositorAssignedListView;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1264, 286);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // tabAlarmSystem
            // 
            this.tabAlarmSystem.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.tabAlarmSystem.Location = new System.Drawing.Point(0, 0);
            this.tabAlarmSystem.Name = "tabAlarmSystem";
            this.tabAlarmSystem.Size = new System.Drawing.Size(1264, 286);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.organizationAlarmSystemVirtualTerminalAssignedListView;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(1264, 286);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // tabFireProtectionSystem
            // 
            this.tabFireProtectionSystem.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11});
            this.tabFireProtectionSystem.Location = new System.Drawing.Point(0, 0);
            this.tabFireProtectionSystem.Name = "tabFireProtectionSystem";
            this.tabFireProtectionSystem.Size = new System.Drawing.Size(1264, 286);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.organizationFireProtectionSystemVirtualTerminalAssignedListView;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(1264, 286);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // tabVisitZones
            // 
            this.tabVisitZones.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17});
            this.tabVisitZones.Location = new System.Drawing.Point(0, 0);
            this.tabVisitZones.Name = "tabVisitZones";
            this.tabVisitZones.Size = new System.Drawing.Size(1264, 286);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.organizationVisitZoneAssignedListView;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(1264, 286);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Organization List";
            this.layoutControlGroup4.ExpandButtonVisible = true;
            this.layoutControlGroup4.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(1276, 321);
            this.layoutControlGroup4.Text = "Organization List";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.OrganizationListControl1;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1270, 294);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 321);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1276, 10);
            // 
            // OrganizationMasterDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "OrganizationMasterDetailsView";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(1280, 720);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabVisitors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabUserGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAssets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCredentials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCredentialAuthenticationFactors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRightsGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCalendars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSchedules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPlans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAttendanceZones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCctvDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFingerprintDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCommunicationServers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabNetworks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAccessControllers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabKeyDepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAlarmSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFireProtectionSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabVisitZones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
