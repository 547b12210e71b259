namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraScheduler;
    using DevExpress.XtraTreeList.Columns;
    using Dratara.Presentation.WindowsForms.TreeView.Core;
    using System.Collections.Generic;

    partial class OrganizationTreeView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrganizationTreeView));
            this.organizationRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRootOpenOrganization = new DevExpress.XtraBars.BarButtonItem();
            this.bRootAddOrganization = new DevExpress.XtraBars.BarButtonItem();
            this.organizationMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenOrganization = new DevExpress.XtraBars.BarButtonItem();
            this.bEditOrganization = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteOrganization = new DevExpress.XtraBars.BarButtonItem();
            this.organizationCredentialsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAssignOrganizationCredential = new DevExpress.XtraBars.BarButtonItem();
            this.organizationUserPersonsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAssignOrganizationUserPerson = new DevExpress.XtraBars.BarButtonItem();
            this.bAssignOrganizationUserAsset = new DevExpress.XtraBars.BarButtonItem();
            this.organizationRightsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAssignOrganizationRights = new DevExpress.XtraBars.BarButtonItem();
            this.organizationCommunicationServersMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAssignOrganizationCommunicationServers = new DevExpress.XtraBars.BarButtonItem();
            this.organizationNetworksMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAssignOrganizationNetworks = new DevExpress.XtraBars.BarButtonItem();
            this.organizationAccessControllersMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAssignOrganizationControllers = new DevExpress.XtraBars.BarButtonItem();
            this.organizationCommunicationServersAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRemoveAssignedOrganizationCommunicationServers = new DevExpress.XtraBars.BarButtonItem();
            this.organizationNetworksAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRemoveAssignedOrganizationNetworks = new DevExpress.XtraBars.BarButtonItem();
            this.organizationAccessControllersAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRemoveAssignedOrganizationAccessControllers = new DevExpress.XtraBars.BarButtonItem();
            this.organizationCalendarsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAssignOrganizationCalendars = new DevExpress.XtraBars.BarButtonItem();
            this.organizationSchedulesMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAssignOrganizationSchedules = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.organizationCredentialAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRemoveAssignedOrganizationCredential = new DevExpress.XtraBars.BarButtonItem();
            this.organizationUserPersonAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRemoveAssignedOrganizationUserPerson = new DevExpress.XtraBars.BarButtonItem();
            this.bRemoveAssignedOrganizationUserAsset = new DevExpress.XtraBars.BarButtonItem();
            this.organizationRightsAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRemoveAssignedOrganizationRights = new DevExpress.XtraBars.BarButtonItem();
            this.organizationCalendarAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRemoveAssignedOrganizationCalendar = new DevExpress.XtraBars.BarButtonItem();
            this.organizationScheduleAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRemoveAssignedOrganizationSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.bOpenRootAccessUserPersons = new DevExpress.XtraBars.BarButtonItem();
            this.bAddRootAccessUserPerson = new DevExpress.XtraBars.BarButtonItem();
            this.organizationObjectMapMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAssignOrganizationObjectMap = new DevExpress.XtraBars.BarButtonItem();
            this.organizationObjectMapAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRemoveAssignedOrganizationObjectMap = new DevExpress.XtraBars.BarButtonItem();
            this.accessUserVisitorRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenRootAccessUserVisitors = new DevExpress.XtraBars.BarButtonItem();
            this.bAddRootAccessUserVisitor = new DevExpress.XtraBars.BarButtonItem();
            this.organizationUserVisitorAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRemoveAssignedOrganizationUserVisitor = new DevExpress.XtraBars.BarButtonItem();
            this.organizationUserVisitorsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAssignOrganizationUserVisitor = new DevExpress.XtraBars.BarButtonItem();
            this.organizationAttendanceZonesMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAssignOrganizationAttendanceZones = new DevExpress.XtraBars.BarButtonItem();
            this.organizationAttendanceZoneAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRemoveAssignedOrganizationAttendanceZone = new DevExpress.XtraBars.BarButtonItem();
            this.organizationCctvDevicesMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAssignOrganizationCctvDevices = new DevExpress.XtraBars.BarButtonItem();
            this.organizationCctvDeviceAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRemoveAssignedOrganizationCctvDevice = new DevExpress.XtraBars.BarButtonItem();
            this.organizationFingerprintDeviceAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRemoveAssignedOrganizationFingerprintDevice = new DevExpress.XtraBars.BarButtonItem();
            this.organizationFingerprintDevicesMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAssignOrganizationFingerprintDevices = new DevExpress.XtraBars.BarButtonItem();
            this.bAssignOrganizationKeyDepositorVirtualTerminals = new DevExpress.XtraBars.BarButtonItem();
            this.bAssignOrganizationAlarmSystemVirtualTerminals = new DevExpress.XtraBars.BarButtonItem();
            this.bAssignOrganizationFireProtectionSystemVirtualTerminals = new DevExpress.XtraBars.BarButtonItem();
            this.bAssignOrganizationVisitZones = new DevExpress.XtraBars.BarButtonItem();
            this.organizationUserGroupsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAssignOrganizationUserGroup = new DevExpress.XtraBars.BarButtonItem();
            this.organizationAutomationPointsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.organizationAutomationPointAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.organizationUserGroupAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRemoveAssignedOrganizationUserGroup = new DevExpress.XtraBars.BarButtonItem();
            this.organizationCredentialAuthenticationFactorsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAssignOrganizationCredentialAuthenticationFactors = new DevExpress.XtraBars.BarButtonItem();
            this.organizationCredentialAuthenticationFactorAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRemoveAssignedOrganizationCredentialAuthenticationFactor = new DevExpress.XtraBars.BarButtonItem();
            this.organizationUserAssetsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.organizationUserAssetAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.organizationRightsGroupsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAssignOrganizationRightsGroup = new DevExpress.XtraBars.BarButtonItem();
            this.bAssignOrganizationRightsGroups = new DevExpress.XtraBars.BarButtonItem();
            this.organizationRightsGroupAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRemoveAssignedOrganizationRightsGroup = new DevExpress.XtraBars.BarButtonItem();
            this.bRemoveAssignedOrganizationKeyDepositorVirtualTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.bRemoveAssignedOrganizationAlarmSystemVirtualTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.bRemoveAssignedOrganizationFireProtectionSystemVirtualTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.bRemoveAssignedOrganizationVisitZone = new DevExpress.XtraBars.BarButtonItem();
            this.organizationAccessUserGroupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.organizationAccessUserAssetMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.organizationAccessUserPersonMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.organizationAccessUserVisitorMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.organizationFireProtectionSystemVirtualTerminalsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.organizationVisitZonesMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.organizationKeyDepositorVirtualTerminalsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.organizationAlarmSystemVirtualTerminalsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.organizationFireProtectionSystemVirtualTerminalAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.organizationKeyDepositorVirtualTerminalAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.organizationAlarmSystemVirtualTerminalAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.organizationVisitZoneAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationCredentialsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationUserPersonsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationRightsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationCommunicationServersMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationNetworksMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAccessControllersMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationCommunicationServersAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationNetworksAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAccessControllersAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationCalendarsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationSchedulesMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationCredentialAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationUserPersonAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationRightsAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationCalendarAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationScheduleAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationObjectMapMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationObjectMapAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserVisitorRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationUserVisitorAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationUserVisitorsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAttendanceZonesMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAttendanceZoneAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationCctvDevicesMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationCctvDeviceAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationFingerprintDeviceAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationFingerprintDevicesMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationUserGroupsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAutomationPointsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAutomationPointAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationUserGroupAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationCredentialAuthenticationFactorsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationCredentialAuthenticationFactorAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationUserAssetsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationUserAssetAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationRightsGroupsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationRightsGroupAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAccessUserGroupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAccessUserAssetMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAccessUserPersonMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAccessUserVisitorMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationKeyDepositorVirtualTerminalAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationKeyDepositorVirtualTerminalsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAlarmSystemVirtualTerminalAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAlarmSystemVirtualTerminalsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationFireProtectionSystemVirtualTerminalAssignMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationFireProtectionSystemVirtualTerminalsMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationVisitZonesMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationVisitZoneAssignMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // treeList
            // 
            this.controlIdExtender.SetControlId(this.treeList, null);
            this.treeList.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeList.OptionsBehavior.AutoChangeParent = false;
            this.treeList.OptionsBehavior.AutoNodeHeight = false;
            this.treeList.OptionsBehavior.AutoSelectAllInEditor = false;
            this.treeList.OptionsBehavior.CloseEditorOnLostFocus = false;
            this.treeList.OptionsBehavior.ResizeNodes = false;
            this.treeList.OptionsBehavior.SmartMouseHover = false;
            this.treeList.OptionsFind.ExpandNodesOnIncrementalSearch = true;
            this.treeList.OptionsMenu.EnableFooterMenu = false;
            this.treeList.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeList.OptionsPrint.PrintHorzLines = false;
            this.treeList.OptionsPrint.PrintVertLines = false;
            this.treeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.True;
            this.treeList.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeList.OptionsView.ShowColumns = false;
            this.treeList.OptionsView.ShowFilterPanelMode = DevExpress.XtraTreeList.ShowFilterPanelMode.Never;
            this.treeList.OptionsView.ShowHorzLines = false;
            this.treeList.OptionsView.ShowIndicator = false;
            this.treeList.OptionsView.ShowVertLines = false;
            this.treeList.Size = new System.Drawing.Size(320, 750);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.Images.SetKeyName(0, "edit_16x16k.png");
            this.imageList.Images.SetKeyName(1, "delete_16x16.png");
            this.imageList.Images.SetKeyName(2, "open_16x16.png");
            this.imageList.Images.SetKeyName(3, "add_16x16.png");
            this.imageList.Images.SetKeyName(4, "assign_16x16.png");
            this.imageList.Images.SetKeyName(5, "remove_assign_16x16.png");
            // 
            // barManager
            // 
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bRootOpenOrganization,
            this.bRootAddOrganization,
            this.bOpenOrganization,
            this.bEditOrganization,
            this.bDeleteOrganization,
            this.bAssignOrganizationCredential,
            this.bAssignOrganizationUserPerson,
            this.bAssignOrganizationRights,
            this.bAssignOrganizationCalendars,
            this.bAssignOrganizationSchedules,
            this.bRemoveAssignedOrganizationCredential,
            this.bRemoveAssignedOrganizationUserPerson,
            this.bRemoveAssignedOrganizationRights,
            this.bRemoveAssignedOrganizationCalendar,
            this.bRemoveAssignedOrganizationSchedule,
            this.bOpenRootAccessUserPersons,
            this.bAddRootAccessUserPerson,
            this.bAssignOrganizationObjectMap,
            this.bRemoveAssignedOrganizationObjectMap,
            this.bOpenRootAccessUserVisitors,
            this.bAddRootAccessUserVisitor,
            this.bRemoveAssignedOrganizationUserVisitor,
            this.bAssignOrganizationUserVisitor,
            this.bAssignOrganizationAttendanceZones,
            this.bRemoveAssignedOrganizationAttendanceZone,
            this.bAssignOrganizationCctvDevices,
            this.bAssignOrganizationKeyDepositorVirtualTerminals,
            this.bAssignOrganizationAlarmSystemVirtualTerminals,
            this.bAssignOrganizationFireProtectionSystemVirtualTerminals,
            this.bRemoveAssignedOrganizationCctvDevice,
            this.bRemoveAssignedOrganizationFingerprintDevice,
            this.bAssignOrganizationFingerprintDevices,
            this.bAssignOrganizationUserGroup,
            this.bRemoveAssignedOrganizationUserGroup,
            this.bAssignOrganizationCredentialAuthenticationFactors,
            this.bRemoveAssignedOrganizationCredentialAuthenticationFactor,
            this.bAssignOrganizationUserAsset,
            this.bRemoveAssignedOrganizationKeyDepositorVirtualTerminal,
            this.bRemoveAssignedOrganizationFireProtectionSystemVirtualTerminal,
            this.bRemoveAssignedOrganizationAlarmSystemVirtualTerminal,
            this.bAssignOrganizationVisitZones,
            this.bRemoveAssignedOrganizationVisitZone,
            this.bRemoveAssignedOrganizationUserAsset,
            this.bAssignOrganizationRightsGroup,
            this.bRemoveAssignedOrganizationRightsGroup,
            this.bAssignOrganizationCommunicationServers,
            this.bAssignOrganizationNetworks,
            this.bAssignOrganizationControllers,
            this.bRemoveAssignedOrganizationCommunicationServers,
            this.bRemoveAssignedOrganizationNetworks,
            this.bRemoveAssignedOrganizationAccessControllers});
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
            this.lblError.Size = new System.Drawing.Size(320, 20);
            // 
            // organizationRootMenu
            // 
            this.organizationRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootOpenOrganization, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootAddOrganization, true)});
            this.organizationRootMenu.Manager = this.barManager;
            this.organizationRootMenu.Name = "organizationRootMenu";
            // 
            // bRootOpenOrganization
            // 
            this.bRootOpenOrganization.Caption = "Open";
            this.bRootOpenOrganization.Id = 2;
            this.bRootOpenOrganization.ImageOptions.ImageIndex = 2;
            this.bRootOpenOrganization.Name = "bRootOpenOrganization";
            this.bRootOpenOrganization.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootOpenOrganizationItemClick);
            // 
            // bRootAddOrganization
            // 
            this.bRootAddOrganization.Caption = "Add";
            this.bRootAddOrganization.Id = 3;
            this.bRootAddOrganization.ImageOptions.ImageIndex = 3;
            this.bRootAddOrganization.Name = "bRootAddOrganization";
            this.bRootAddOrganization.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootAddOrganizationItemClick);
            // 
            // organizationMenu
            // 
            this.organizationMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bOpenOrganization),
            new DevExpress.XtraBars.LinkPersistInfo(this.bEditOrganization, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bDeleteOrganization)});
            this.organizationMenu.Manager = this.barManager;
            this.organizationMenu.Name = "organizationMenu";
            // 
            // bOpenOrganization
            // 
            this.bOpenOrganization.Caption = "Open";
            this.bOpenOrganization.Id = 2;
            this.bOpenOrganization.ImageOptions.ImageIndex = 2;
            this.bOpenOrganization.Name = "bOpenOrganization";
            this.bOpenOrganization.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BOpenOrganizationItemClick);
            // 
            // bEditOrganization
            // 
            this.bEditOrganization.Caption = "Edit";
            this.bEditOrganization.Id = 3;
            this.bEditOrganization.ImageOptions.ImageIndex = 0;
            this.bEditOrganization.Name = "bEditOrganization";
            this.bEditOrganization.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BEditOrganizationItemClick);
            // 
            // bDeleteOrganization
            // 
            this.bDeleteOrganization.Caption = "Delete";
            this.bDeleteOrganization.Id = 4;
            this.bDeleteOrganization.ImageOptions.ImageIndex = 1;
            this.bDeleteOrganization.Name = "bDeleteOrganization";
            this.bDeleteOrganization.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BDeleteOrganizationItemClick);
            // 
            // organizationCredentialsMenu
            // 
            this.organizationCredentialsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationCredential, true)});
            this.organizationCredentialsMenu.Manager = this.barManager;
            this.organizationCredentialsMenu.Name = "organizationCredentialsMenu";
            // 
            // bAssignOrganizationCredential
            // 
            this.bAssignOrganizationCredential.Caption = "Assign";
            this.bAssignOrganizationCredential.Id = 5;
            this.bAssignOrganizationCredential.ImageOptions.ImageIndex = 4;
            this.bAssignOrganizationCredential.Name = "bAssignOrganizationCredential";
            this.bAssignOrganizationCredential.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignOrganizationCredentialItemClick);
            // 
            // organizationUserPersonsMenu
            // 
            this.organizationUserPersonsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationUserPerson, true)});
            this.organizationUserPersonsMenu.Manager = this.barManager;
            this.organizationUserPersonsMenu.Name = "organizationUserPersonsMenu";
            // 
            // bAssignOrganizationUserPerson
            // 
            this.bAssignOrganizationUserPerson.Caption = "Assign";
            this.bAssignOrganizationUserPerson.Id = 8;
            this.bAssignOrganizationUserPerson.ImageOptions.ImageIndex = 4;
            this.bAssignOrganizationUserPerson.Name = "bAssignOrganizationUserPerson";
            this.bAssignOrganizationUserPerson.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignOrganizationUserPersonItemClick);
            // 
            // bAssignOrganizationUserAsset
            // 
            this.bAssignOrganizationUserAsset.Caption = "Assign";
            this.bAssignOrganizationUserAsset.Id = 6;
            this.bAssignOrganizationUserAsset.ImageOptions.ImageIndex = 4;
            this.bAssignOrganizationUserAsset.Name = "bAssignOrganizationUserAsset";
            this.bAssignOrganizationUserAsset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignOrganizationUserAssetItemClick);
            // 
            // organizationRightsMenu
            // 
            this.organizationRightsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationRights, true)});
            this.organizationRightsMenu.Manager = this.barManager;
            this.organizationRightsMenu.Name = "organizationRightsMenu";
            // 
            // bAssignOrganizationRights
            // 
            this.bAssignOrganizationRights.Caption = "Assign";
            this.bAssignOrganizationRights.Id = 10;
            this.bAssignOrganizationRights.ImageOptions.ImageIndex = 4;
            this.bAssignOrganizationRights.Name = "bAssignOrganizationRights";
            this.bAssignOrganizationRights.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignOrganizationRightsItemClick);
            // 
            // organizationCommunicationServersMenu
            // 
            this.organizationCommunicationServersMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationCommunicationServers, true)});
            this.organizationCommunicationServersMenu.Manager = this.barManager;
            this.organizationCommunicationServersMenu.Name = "organizationCommunicationServersMenu";
            // 
            // bAssignOrganizationCommunicationServers
            // 
            this.bAssignOrganizationCommunicationServers.Caption = "Assign";
            this.bAssignOrganizationCommunicationServers.Id = 80;
            this.bAssignOrganizationCommunicationServers.ImageOptions.ImageIndex = 4;
            this.bAssignOrganizationCommunicationServers.Name = "bAssignOrganizationCommunicationServers";
            this.bAssignOrganizationCommunicationServers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignOrganizationCommunicationServerItemClick);
            // 
            // organizationNetworksMenu
            // 
            this.organizationNetworksMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationNetworks, true)});
            this.organizationNetworksMenu.Manager = this.barManager;
            this.organizationNetworksMenu.Name = "organizationNetworksMenu";
            // 
            // bAssignOrganizationNetworks
            // 
            this.bAssignOrganizationNetworks.Caption = "Assign";
            this.bAssignOrganizationNetworks.Id = 81;
            this.bAssignOrganizationNetworks.ImageOptions.ImageIndex = 4;
            this.bAssignOrganizationNetworks.Name = "bAssignOrganizationNetworks";
            this.bAssignOrganizationNetworks.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignOrganizationNetworksItemClick);
            // 
            // organizationAccessControllersMenu
            // 
            this.organizationAccessControllersMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationControllers, true)});
            this.organizationAccessControllersMenu.Manager = this.barManager;
            this.organizationAccessControllersMenu.Name = "organizationAccessControllersMenu";
            // 
            // bAssignOrganizationControllers
            // 
            this.bAssignOrganizationControllers.Caption = "Assign";
            this.bAssignOrganizationControllers.Id = 82;
            this.bAssignOrganizationControllers.ImageOptions.ImageIndex = 4;
            this.bAssignOrganizationControllers.Name = "bAssignOrganizationControllers";
            this.bAssignOrganizationControllers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignOrganizationControllersItemClick);
            // 
            // organizationCommunicationServersAssignMenu
            // 
            this.organizationCommunicationServersAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedOrganizationCommunicationServers)});
            this.organizationCommunicationServersAssignMenu.Manager = this.barManager;
            this.organizationCommunicationServersAssignMenu.Name = "organizationCommunicationServersAssignMenu";
            // 
            // bRemoveAssignedOrganizationCommunicationServers
            // 
            this.bRemoveAssignedOrganizationCommunicationServers.Caption = "Remove assign";
            this.bRemoveAssignedOrganizationCommunicationServers.Id = 83;
            this.bRemoveAssignedOrganizationCommunicationServers.ImageOptions.ImageIndex = 5;
            this.bRemoveAssignedOrganizationCommunicationServers.Name = "bRemoveAssignedOrganizationCommunicationServers";
            this.bRemoveAssignedOrganizationCommunicationServers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedOrganizationCommunicationServerItemClick);
            // 
            // organizationNetworksAssignMenu
            // 
            this.organizationNetworksAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedOrganizationNetworks)});
            this.organizationNetworksAssignMenu.Manager = this.barManager;
            this.organizationNetworksAssignMenu.Name = "organizationNetworksAssignMenu";
            // 
            // bRemoveAssignedOrganizationNetworks
            // 
            this.bRemoveAssignedOrganizationNetworks.Caption = "Remove assign";
            this.bRemoveAssignedOrganizationNetworks.Id = 84;
            this.bRemoveAssignedOrganizationNetworks.ImageOptions.ImageIndex = 5;
            this.bRemoveAssignedOrganizationNetworks.Name = "bRemoveAssignedOrganizationNetworks";
            this.bRemoveAssignedOrganizationNetworks.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedOrganizationNetworkItemClick);
            // 
            // organizationAccessControllersAssignMenu
            // 
            this.organizationAccessControllersAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedOrganizationAccessControllers)});
            this.organizationAccessControllersAssignMenu.Manager = this.barManager;
            this.organizationAccessControllersAssignMenu.Name = "organizationAccessControllersAssignMenu";
            // 
            // bRemoveAssignedOrganizationAccessControllers
            // 
            this.bRemoveAssignedOrganizationAccessControllers.Caption = "Remove assign";
            this.bRemoveAssignedOrganizationAccessControllers.Id = 85;
            this.bRemoveAssignedOrganizationAccessControllers.ImageOptions.ImageIndex = 5;
            this.bRemoveAssignedOrganizationAccessControllers.Name = "bRemoveAssignedOrganizationAccessControllers";
            this.bRemoveAssignedOrganizationAccessControllers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedOrganizationControllerItemClick);
            // 
            // organizationCalendarsMenu
            // 
            this.organizationCalendarsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationCalendars, true)});
            this.organizationCalendarsMenu.Manager = this.barManager;
            this.organizationCalendarsMenu.Name = "organizationCalendarsMenu";
            // 
            // bAssignOrganizationCalendars
            // 
            this.bAssignOrganizationCalendars.Caption = "Assign";
            this.bAssignOrganizationCalendars.Id = 14;
            this.bAssignOrganizationCalendars.ImageOptions.ImageIndex = 4;
            this.bAssignOrganizationCalendars.Name = "bAssignOrganizationCalendars";
            this.bAssignOrganizationCalendars.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignOrganizationCalendarsItemClick);
            // 
            // organizationSchedulesMenu
            // 
            this.organizationSchedulesMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationSchedules)});
            this.organizationSchedulesMenu.Manager = this.barManager;
            this.organizationSchedulesMenu.Name = "organizationSchedulesMenu";
            // 
            // bAssignOrganizationSchedules
            // 
            this.bAssignOrganizationSchedules.Caption = "Assign";
            this.bAssignOrganizationSchedules.Id = 16;
            this.bAssignOrganizationSchedules.ImageOptions.ImageIndex = 4;
            this.bAssignOrganizationSchedules.Name = "bAssignOrganizationSchedules";
            this.bAssignOrganizationSchedules.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignOrganizationSchedulesItemClick);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "barCheckItem1";
            this.barCheckItem1.Id = 7;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // organizationCredentialAssignMenu
            // 
            this.organizationCredentialAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedOrganizationCredential)});
            this.organizationCredentialAssignMenu.Manager = this.barManager;
            this.organizationCredentialAssignMenu.Name = "organizationCredentialAssignMenu";
            // 
            // bRemoveAssignedOrganizationCredential
            // 
            this.bRemoveAssignedOrganizationCredential.Caption = "Remove assign";
            this.bRemoveAssignedOrganizationCredential.Id = 4;
            this.bRemoveAssignedOrganizationCredential.ImageOptions.ImageIndex = 5;
            this.bRemoveAssignedOrganizationCredential.Name = "bRemoveAssignedOrganizationCredential";
            this.bRemoveAssignedOrganizationCredential.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedOrganizationCredentialItemClick);
            // 
            // organizationUserPersonAssignMenu
            // 
            this.organizationUserPersonAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedOrganizationUserPerson)});
            this.organizationUserPersonAssignMenu.Manager = this.barManager;
            this.organizationUserPersonAssignMenu.Name = "organizationUserPersonAssignMenu";
            // 
            // bRemoveAssignedOrganizationUserPerson
            // 
            this.bRemoveAssignedOrganizationUserPerson.Caption = "Remove assign";
            this.bRemoveAssignedOrganizationUserPerson.Id = 5;
            this.bRemoveAssignedOrganizationUserPerson.ImageOptions.ImageIndex = 5;
            this.bRemoveAssignedOrganizationUserPerson.Name = "bRemoveAssignedOrganizationUserPerson";
            this.bRemoveAssignedOrganizationUserPerson.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedOrganizationUserPersonItemClick);
            // 
            // bRemoveAssignedOrganizationUserAsset
            // 
            this.bRemoveAssignedOrganizationUserAsset.Caption = "Remove assign";
            this.bRemoveAssignedOrganizationUserAsset.Id = 8;
            this.bRemoveAssignedOrganizationUserAsset.ImageOptions.ImageIndex = 5;
            this.bRemoveAssignedOrganizationUserAsset.Name = "bRemoveAssignedOrganizationUserAsset";
            this.bRemoveAssignedOrganizationUserAsset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedOrganizationUserAssetItemClick);
            // 
            // organizationRightsAssignMenu
            // 
            this.organizationRightsAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedOrganizationRights)});
            this.organizationRightsAssignMenu.Manager = this.barManager;
            this.organizationRightsAssignMenu.Name = "organizationRightsAssignMenu";
            // 
            // bRemoveAssignedOrganizationRights
            // 
            this.bRemoveAssignedOrganizationRights.Caption = "Remove assign";
            this.bRemoveAssignedOrganizationRights.Id = 7;
            this.bRemoveAssignedOrganizationRights.ImageOptions.ImageIndex = 5;
            this.bRemoveAssignedOrganizationRights.Name = "bRemoveAssignedOrganizationRights";
            this.bRemoveAssignedOrganizationRights.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedOrganizationRightsItemClick);
            // 
            // organizationCalendarAssignMenu
            // 
            this.organizationCalendarAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedOrganizationCalendar)});
            this.organizationCalendarAssignMenu.Manager = this.barManager;
            this.organizationCalendarAssignMenu.Name = "organizationCalendarAssignMenu";
            // 
            // bRemoveAssignedOrganizationCalendar
            // 
            this.bRemoveAssignedOrganizationCalendar.Caption = "Remove assign";
            this.bRemoveAssignedOrganizationCalendar.Id = 2;
            this.bRemoveAssignedOrganizationCalendar.ImageOptions.ImageIndex = 5;
            this.bRemoveAssignedOrganizationCalendar.Name = "bRemoveAssignedOrganizationCalendar";
            this.bRemoveAssignedOrganizationCalendar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedOrganizationCalendarItemClick);
            // 
            // organizationScheduleAssignMenu
            // 
            this.organizationScheduleAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedOrganizationSchedule)});
            this.organizationScheduleAssignMenu.Manager = this.barManager;
            this.organizationScheduleAssignMenu.Name = "organizationScheduleAssignMenu";
            // 
            // bRemoveAssignedOrganizationSchedule
            // 
            this.bRemoveAssignedOrganizationSchedule.Caption = "Remove assign";
            this.bRemoveAssignedOrganizationSchedule.Id = 3;
            this.bRemoveAssignedOrganizationSchedule.ImageOptions.ImageIndex = 5;
            this.bRemoveAssignedOrganizationSchedule.Name = "bRemoveAssignedOrganizationSchedule";
            this.bRemoveAssignedOrganizationSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedScheduleItemClick);
            // 
            // bOpenRootAccessUserPersons
            // 
            this.bOpenRootAccessUserPersons.Id = 6;
            this.bOpenRootAccessUserPersons.ImageOptions.ImageIndex = 2;
            this.bOpenRootAccessUserPersons.Name = "bOpenRootAccessUserPersons";
            // 
            // bAddRootAccessUserPerson
            // 
            this.bAddRootAccessUserPerson.Caption = "Add";
            this.bAddRootAccessUserPerson.Id = 3;
            this.bAddRootAccessUserPerson.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.add_16x16;
            this.bAddRootAccessUserPerson.Name = "bAddRootAccessUserPerson";
            // 
            // organizationObjectMapMenu
            // 
            this.organizationObjectMapMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationObjectMap)});
            this.organizationObjectMapMenu.Manager = this.barManager;
            this.organizationObjectMapMenu.Name = "organizationObjectMapMenu";
            // 
            // bAssignOrganizationObjectMap
            // 
            this.bAssignOrganizationObjectMap.Caption = "Assign";
            this.bAssignOrganizationObjectMap.Id = 2;
            this.bAssignOrganizationObjectMap.ImageOptions.ImageIndex = 4;
            this.bAssignOrganizationObjectMap.Name = "bAssignOrganizationObjectMap";
            this.bAssignOrganizationObjectMap.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignOrganizationObjectMapItemClick);
            // 
            // organizationObjectMapAssignMenu
            // 
            this.organizationObjectMapAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedOrganizationObjectMap)});
            this.organizationObjectMapAssignMenu.Manager = this.barManager;
            this.organizationObjectMapAssignMenu.Name = "organizationObjectMapAssignMenu";
            // 
            // bRemoveAssignedOrganizationObjectMap
            // 
            this.bRemoveAssignedOrganizationObjectMap.Caption = "Remove assign";
            this.bRemoveAssignedOrganizationObjectMap.Id = 2;
            this.bRemoveAssignedOrganizationObjectMap.ImageOptions.ImageIndex = 5;
            this.bRemoveAssignedOrganizationObjectMap.Name = "bRemoveAssignedOrganizationObjectMap";
            this.bRemoveAssignedOrganizationObjectMap.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedOrganizationObjectMapItemClick);
            // 
            // accessUserVisitorRootMenu
            // 
            this.accessUserVisitorRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bOpenRootAccessUserVisitors),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAddRootAccessUserVisitor, true)});
            this.accessUserVisitorRootMenu.Manager = this.barManager;
            this.accessUserVisitorRootMenu.Name = "accessUserVisitorRootMenu";
            // 
            // bOpenRootAccessUserVisitors
            // 
            this.bOpenRootAccessUserVisitors.Caption = "Open";
            this.bOpenRootAccessUserVisitors.Id = 2;
            this.bOpenRootAccessUserVisitors.ImageOptions.ImageIndex = 2;
            this.bOpenRootAccessUserVisitors.Name = "bOpenRootAccessUserVisitors";
            // 
            // bAddRootAccessUserVisitor
            // 
            this.bAddRootAccessUserVisitor.Caption = "Add";
            this.bAddRootAccessUserVisitor.Id = 3;
            this.bAddRootAccessUserVisitor.ImageOptions.ImageIndex = 3;
            this.bAddRootAccessUserVisitor.Name = "bAddRootAccessUserVisitor";
            // 
            // organizationUserVisitorAssignMenu
            // 
            this.organizationUserVisitorAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedOrganizationUserVisitor)});
            this.organizationUserVisitorAssignMenu.Manager = this.barManager;
            this.organizationUserVisitorAssignMenu.Name = "organizationUserVisitorAssignMenu";
            // 
            // bRemoveAssignedOrganizationUserVisitor
            // 
            this.bRemoveAssignedOrganizationUserVisitor.Caption = "Remove assign";
            this.bRemoveAssignedOrganizationUserVisitor.Id = 4;
            this.bRemoveAssignedOrganizationUserVisitor.ImageOptions.ImageIndex = 5;
            this.bRemoveAssignedOrganizationUserVisitor.Name = "bRemoveAssignedOrganizationUserVisitor";
            this.bRemoveAssignedOrganizationUserVisitor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedOrganizationUserVisitorItemClick);
            // 
            // organizationUserVisitorsMenu
            // 
            this.organizationUserVisitorsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationUserVisitor)});
            this.organizationUserVisitorsMenu.Manager = this.barManager;
            this.organizationUserVisitorsMenu.Name = "organizationUserVisitorsMenu";
            // 
            // bAssignOrganizationUserVisitor
            // 
            this.bAssignOrganizationUserVisitor.Caption = "Assign";
            this.bAssignOrganizationUserVisitor.Id = 5;
            this.bAssignOrganizationUserVisitor.ImageOptions.ImageIndex = 4;
            this.bAssignOrganizationUserVisitor.Name = "bAssignOrganizationUserVisitor";
            this.bAssignOrganizationUserVisitor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignOrganizationUserVisitorItemClick);
            // 
            // organizationAttendanceZonesMenu
            // 
            this.organizationAttendanceZonesMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationAttendanceZones)});
            this.organizationAttendanceZonesMenu.Manager = this.barManager;
            this.organizationAttendanceZonesMenu.Name = "organizationAttendanceZonesMenu";
            // 
            // bAssignOrganizationAttendanceZones
            // 
            this.bAssignOrganizationAttendanceZones.Caption = "Assign";
            this.bAssignOrganizationAttendanceZones.Id = 7;
            this.bAssignOrganizationAttendanceZones.ImageOptions.ImageIndex = 4;
            this.bAssignOrganizationAttendanceZones.Name = "bAssignOrganizationAttendanceZones";
            this.bAssignOrganizationAttendanceZones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignOrganizationAttendanceZonesItemClick);
            // 
            // organizationAttendanceZoneAssignMenu
            // 
            this.organizationAttendanceZoneAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedOrganizationAttendanceZone)});
            this.organizationAttendanceZoneAssignMenu.Manager = this.barManager;
            this.organizationAttendanceZoneAssignMenu.Name = "organizationAttendanceZoneAssignMenu";
            // 
            // bRemoveAssignedOrganizationAttendanceZone
            // 
            this.bRemoveAssignedOrganizationAttendanceZone.Caption = "Remove Assign";
            this.bRemoveAssignedOrganizationAttendanceZone.Id = 8;
            this.bRemoveAssignedOrganizationAttendanceZone.ImageOptions.ImageIndex = 5;
            this.bRemoveAssignedOrganizationAttendanceZone.Name = "bRemoveAssignedOrganizationAttendanceZone";
            this.bRemoveAssignedOrganizationAttendanceZone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedOrganizationAttendanceZoneItemClick);
            // 
            // organizationCctvDevicesMenu
            // 
            this.organizationCctvDevicesMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationCctvDevices)});
            this.organizationCctvDevicesMenu.Manager = this.barManager;
            this.organizationCctvDevicesMenu.Name = "organizationCctvDevicesMenu";
            // 
            // bAssignOrganizationCctvDevices
            // 
            this.bAssignOrganizationCctvDevices.Caption = "Assign";
            this.bAssignOrganizationCctvDevices.Id = 10;
            this.bAssignOrganizationCctvDevices.ImageOptions.ImageIndex = 4;
            this.bAssignOrganizationCctvDevices.Name = "bAssignOrganizationCctvDevices";
            this.bAssignOrganizationCctvDevices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignOrganizationCctvDevicesItemClick);
            // 
            // organizationCctvDeviceAssignMenu
            // 
            this.organizationCctvDeviceAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedOrganizationCctvDevice)});
            this.organizationCctvDeviceAssignMenu.Manager = this.barManager;
            this.organizationCctvDeviceAssignMenu.Name = "organizationCctvDeviceAssignMenu";
            // 
            // bRemoveAssignedOrganizationCctvDevice
            // 
            this.bRemoveAssignedOrganizationCctvDevice.Caption = "Remove Assign";
            this.bRemoveAssignedOrganizationCctvDevice.Id = 9;
            this.bRemoveAssignedOrganizationCctvDevice.ImageOptions.ImageIndex = 5;
            this.bRemoveAssignedOrganizationCctvDevice.Name = "bRemoveAssignedOrganizationCctvDevice";
            this.bRemoveAssignedOrganizationCctvDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedOrganizationCctvDeviceItemClick);
            // 
            // organizationFingerprintDeviceAssignMenu
            // 
            this.organizationFingerprintDeviceAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedOrganizationFingerprintDevice)});
            this.organizationFingerprintDeviceAssignMenu.Manager = this.barManager;
            this.organizationFingerprintDeviceAssignMenu.Name = "organizationFingerprintDeviceAssignMenu";
            // 
            // bRemoveAssignedOrganizationFingerprintDevice
            // 
            this.bRemoveAssignedOrganizationFingerprintDevice.Caption = "Remove Assign";
            this.bRemoveAssignedOrganizationFingerprintDevice.Id = 11;
            this.bRemoveAssignedOrganizationFingerprintDevice.ImageOptions.ImageIndex = 5;
            this.bRemoveAssignedOrganizationFingerprintDevice.Name = "bRemoveAssignedOrganizationFingerprintDevice";
            this.bRemoveAssignedOrganizationFingerprintDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedOrganizationFingerprintDeviceItemClick);
            // 
            // organizationFingerprintDevicesMenu
            // 
            this.organizationFingerprintDevicesMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationFingerprintDevices)});
            this.organizationFingerprintDevicesMenu.Manager = this.barManager;
            this.organizationFingerprintDevicesMenu.Name = "organizationFingerprintDevicesMenu";
            // 
            // bAssignOrganizationFingerprintDevices
            // 
            this.bAssignOrganizationFingerprintDevices.Caption = "Assign";
            this.bAssignOrganizationFingerprintDevices.Id = 12;
            this.bAssignOrganizationFingerprintDevices.ImageOptions.ImageIndex = 4;
            this.bAssignOrganizationFingerprintDevices.Name = "bAssignOrganizationFingerprintDevices";
            this.bAssignOrganizationFingerprintDevices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignOrganizationFingerprintDevicesItemClick);
            // 
            // bAssignOrganizationKeyDepositorVirtualTerminals
            // 
            this.bAssignOrganizationKeyDepositorVirtualTerminals.Caption = "Assign";
            this.bAssignOrganizationKeyDepositorVirtualTerminals.Id = 10;
            this.bAssignOrganizationKeyDepositorVirtualTerminals.ImageOptions.ImageIndex = 4;
            this.bAssignOrganizationKeyDepositorVirtualTerminals.Name = "bAssignOrganizationKeyDepositorVirtualTerminals";
            this.bAssignOrganizationKeyDepositorVirtualTerminals.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignOrganizationKeyDepositorVirtualTerminalsItemClick);
            // 
            // bAssignOrganizationVisitZones
            // 
            this.bAssignOrganizationVisitZones.Caption = "Assign";
            this.bAssignOrganizationVisitZones.Id = 10;
            this.bAssignOrganizationVisitZones.ImageOptions.ImageIndex = 4;
            this.bAssignOrganizationVisitZones.Name = "bAssignOrganizationVisitZones";
            this.bAssignOrganizationVisitZones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignOrganizationVisitZonesItemClick);
            // 
            // organizationUserGroupsMenu
            // 
            this.organizationUserGroupsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationUserGroup)});
            this.organizationUserGroupsMenu.Manager = this.barManager;
            this.organizationUserGroupsMenu.Name = "organizationUserGroupsMenu";
            // 
            // bAssignOrganizationUserGroup
            // 
            this.bAssignOrganizationUserGroup.Caption = "Assign";
            this.bAssignOrganizationUserGroup.Id = 2;
            this.bAssignOrganizationUserGroup.ImageOptions.ImageIndex = 4;
            this.bAssignOrganizationUserGroup.Name = "bAssignOrganizationUserGroup";
            this.bAssignOrganizationUserGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignOrganizationUserGroupItemClick);
            // 
            // organizationAutomationPointsMenu
            // 
            this.organizationAutomationPointsMenu.Name = "organizationAutomationPointsMenu";
            // 
            // organizationAutomationPointAssignMenu
            // 
            this.organizationAutomationPointAssignMenu.Name = "organizationAutomationPointAssignMenu";
            // 
            // organizationUserGroupAssignMenu
            // 
            this.organizationUserGroupAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedOrganizationUserGroup)});
            this.organizationUserGroupAssignMenu.Manager = this.barManager;
            this.organizationUserGroupAssignMenu.Name = "organizationUserGroupAssignMenu";
            // 
            // bRemoveAssignedOrganizationUserGroup
            // 
            this.bRemoveAssignedOrganizationUserGroup.Caption = "Remove assign";
            this.bRemoveAssignedOrganizationUserGroup.Id = 3;
            this.bRemoveAssignedOrganizationUserGroup.ImageOptions.ImageIndex = 5;
            this.bRemoveAssignedOrganizationUserGroup.Name = "bRemoveAssignedOrganizationUserGroup";
            this.bRemoveAssignedOrganizationUserGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedOrganizationUserGroupItemClick);
            // 
            // organizationCredentialAuthenticationFactorsMenu
            // 
            this.organizationCredentialAuthenticationFactorsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationCredentialAuthenticationFactors)});
            this.organizationCredentialAuthenticationFactorsMenu.Manager = this.barManager;
            this.organizationCredentialAuthenticationFactorsMenu.Name = "organizationCredentialAuthenticationFactorsMenu";
            // 
            // bAssignOrganizationCredentialAuthenticationFactors
            // 
            this.bAssignOrganizationCredentialAuthenticationFactors.Caption = "Assign";
            this.bAssignOrganizationCredentialAuthenticationFactors.Id = 2;
            this.bAssignOrganizationCredentialAuthenticationFactors.ImageOptions.ImageIndex = 4;
            this.bAssignOrganizationCredentialAuthenticationFactors.Name = "bAssignOrganizationCredentialAuthenticationFactors";
            this.bAssignOrganizationCredentialAuthenticationFactors.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignOrganizationCredentialAuthenticationFactorItemClick);
            // 
            // organizationCredentialAuthenticationFactorAssignMenu
            // 
            this.organizationCredentialAuthenticationFactorAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedOrganizationCredentialAuthenticationFactor)});
            this.organizationCredentialAuthenticationFactorAssignMenu.Manager = this.barManager;
            this.organizationCredentialAuthenticationFactorAssignMenu.Name = "organizationCredentialAuthenticationFactorAssignMenu";
            // 
            // bRemoveAssignedOrganizationCredentialAuthenticationFactor
            // 
            this.bRemoveAssignedOrganizationCredentialAuthenticationFactor.Caption = "Remove assign";
            this.bRemoveAssignedOrganizationCredentialAuthenticationFactor.Id = 3;
            this.bRemoveAssignedOrganizationCredentialAuthenticationFactor.ImageOptions.ImageIndex = 5;
            this.bRemoveAssignedOrganizationCredentialAuthenticationFactor.Name = "bRemoveAssignedOrganizationCredentialAuthenticationFactor";
            this.bRemoveAssignedOrganizationCredentialAuthenticationFactor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedOrganizationCredentialAuthenticationFactorItemClick);
            // 
            // organizationUserAssetsMenu
            // 
            this.organizationUserAssetsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationUserAsset, true)});
            this.organizationUserAssetsMenu.Manager = this.barManager;
            this.organizationUserAssetsMenu.Name = "organizationUserAssetsMenu";
            // 
            // organizationUserAssetAssignMenu
            // 
            this.organizationUserAssetAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedOrganizationUserAsset)});
            this.organizationUserAssetAssignMenu.Manager = this.barManager;
            this.organizationUserAssetAssignMenu.Name = "organizationUserAssetAssignMenu";
            // 
            // organizationRightsGroupsMenu
            // 
            this.organizationRightsGroupsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationRightsGroup)});
            this.organizationRightsGroupsMenu.Manager = this.barManager;
            this.organizationRightsGroupsMenu.Name = "organizationRightsGroupsMenu";
            // 
            // bAssignOrganizationRightsGroup
            // 
            this.bAssignOrganizationRightsGroup.Caption = "Assign RightsGroup";
            this.bAssignOrganizationRightsGroup.Id = 11;
            this.bAssignOrganizationRightsGroup.ImageOptions.ImageIndex = 4;
            this.bAssignOrganizationRightsGroup.Name = "bAssignOrganizationRightsGroup";
            this.bAssignOrganizationRightsGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignOrganizationRightsGroupsItemClick);
            // 
            // bAssignOrganizationRightsGroups
            // 
            this.bAssignOrganizationRightsGroups.Caption = "barButtonItem1";
            this.bAssignOrganizationRightsGroups.Id = 2;
            this.bAssignOrganizationRightsGroups.Name = "bAssignOrganizationRightsGroups";
            this.bAssignOrganizationRightsGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignOrganizationRightsGroupsItemClick);
            // 
            // organizationRightsGroupAssignMenu
            // 
            this.organizationRightsGroupAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedOrganizationRightsGroup)});
            this.organizationRightsGroupAssignMenu.Manager = this.barManager;
            this.organizationRightsGroupAssignMenu.Name = "organizationRightsGroupAssignMenu";
            // 
            // bRemoveAssignedOrganizationRightsGroup
            // 
            this.bRemoveAssignedOrganizationRightsGroup.Caption = "Remove assign";
            this.bRemoveAssignedOrganizationRightsGroup.Id = 10;
            this.bRemoveAssignedOrganizationRightsGroup.ImageOptions.ImageIndex = 5;
            this.bRemoveAssignedOrganizationRightsGroup.Name = "bRemoveAssignedOrganizationRightsGroup";
            this.bRemoveAssignedOrganizationRightsGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedOrganizationRightsGroupItemClick);
            // 
            // organizationAccessUserGroupMenu
            // 
            this.organizationAccessUserGroupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationUserGroup, true)});
            this.organizationAccessUserGroupMenu.Manager = this.barManager;
            this.organizationAccessUserGroupMenu.Name = "organizationAccessUserGroupMenu";
            // 
            // organizationAccessUserAssetMenu
            // 
            this.organizationAccessUserAssetMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationUserAsset, true)});
            this.organizationAccessUserAssetMenu.Manager = this.barManager;
            this.organizationAccessUserAssetMenu.Name = "organizationAccessUserAssetMenu";
            // 
            // organizationAccessUserPersonMenu
            // 
            this.organizationAccessUserPersonMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationUserPerson, true)});
            this.organizationAccessUserPersonMenu.Manager = this.barManager;
            this.organizationAccessUserPersonMenu.Name = "organizationAccessUserPersonMenu";
            // 
            // organizationAccessUserVisitorMenu
            // 
            this.organizationAccessUserVisitorMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationUserVisitor, true)});
            this.organizationAccessUserVisitorMenu.Manager = this.barManager;
            this.organizationAccessUserVisitorMenu.Name = "organizationAccessUserVisitorMenu";
            // 
            // organizationFireProtectionSystemVirtualTerminalsMenu
            // 
            this.organizationFireProtectionSystemVirtualTerminalsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationFireProtectionSystemVirtualTerminals)});
            this.organizationFireProtectionSystemVirtualTerminalsMenu.Manager = this.barManager;
            this.organizationFireProtectionSystemVirtualTerminalsMenu.Name = "organizationFireProtectionSystemVirtualTerminalsMenu";
            // 
            // bAssignOrganizationFireProtectionSystemVirtualTerminals
            // 
            this.bAssignOrganizationFireProtectionSystemVirtualTerminals.Caption = "Assign";
            this.bAssignOrganizationFireProtectionSystemVirtualTerminals.Id = 10;
            this.bAssignOrganizationFireProtectionSystemVirtualTerminals.ImageOptions.ImageIndex = 4;
            this.bAssignOrganizationFireProtectionSystemVirtualTerminals.Name = "bAssignOrganizationFireProtectionSystemVirtualTerminals";
            this.bAssignOrganizationFireProtectionSystemVirtualTerminals.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignOrganizationFireProtectionSystemVirtualTerminalsItemClick);
            // 
            // organizationFireProtectionSystemVirtualTerminalAssignMenu
            // 
            this.organizationFireProtectionSystemVirtualTerminalAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedOrganizationFireProtectionSystemVirtualTerminal)});
            this.organizationFireProtectionSystemVirtualTerminalAssignMenu.Manager = this.barManager;
            this.organizationFireProtectionSystemVirtualTerminalAssignMenu.Name = "organizationFireProtectionSystemVirtualTerminalAssignMenu";
            // 
            // bRemoveAssignedOrganizationFireProtectionSystemVirtualTerminal
            // 
            this.bRemoveAssignedOrganizationFireProtectionSystemVirtualTerminal.Caption = "Remove Assign";
            this.bRemoveAssignedOrganizationFireProtectionSystemVirtualTerminal.Id = 9;
            this.bRemoveAssignedOrganizationFireProtectionSystemVirtualTerminal.ImageOptions.ImageIndex = 5;
            this.bRemoveAssignedOrganizationFireProtectionSystemVirtualTerminal.Name = "bRemoveAssignedOrganizationFireProtectionSystemVirtualTerminal";
            this.bRemoveAssignedOrganizationFireProtectionSystemVirtualTerminal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedOrganizationFireProtectionSystemVirtualTerminalItemClick);
            // 
            // organizationAlarmSystemVirtualTerminalsMenu
            // 
            this.organizationAlarmSystemVirtualTerminalsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationAlarmSystemVirtualTerminals)});
            this.organizationAlarmSystemVirtualTerminalsMenu.Manager = this.barManager;
            this.organizationAlarmSystemVirtualTerminalsMenu.Name = "organizationAlarmSystemVirtualTerminalsMenu";
            // 
            // bAssignOrganizationAlarmSystemVirtualTerminals
            // 
            this.bAssignOrganizationAlarmSystemVirtualTerminals.Caption = "Assign";
            this.bAssignOrganizationAlarmSystemVirtualTerminals.Id = 10;
            this.bAssignOrganizationAlarmSystemVirtualTerminals.ImageOptions.ImageIndex = 4;
            this.bAssignOrganizationAlarmSystemVirtualTerminals.Name = "bAssignOrganizationAlarmSystemVirtualTerminals";
            this.bAssignOrganizationAlarmSystemVirtualTerminals.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignOrganizationAlarmSystemVirtualTerminalsItemClick);
            // 
            // organizationAlarmSystemVirtualTerminalAssignMenu
            // 
            this.organizationAlarmSystemVirtualTerminalAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedOrganizationAlarmSystemVirtualTerminal)});
            this.organizationAlarmSystemVirtualTerminalAssignMenu.Manager = this.barManager;
            this.organizationAlarmSystemVirtualTerminalAssignMenu.Name = "organizationAlarmSystemVirtualTerminalAssignMenu";
            // 
            // bRemoveAssignedOrganizationAlarmSystemVirtualTerminal
            // 
            this.bRemoveAssignedOrganizationAlarmSystemVirtualTerminal.Caption = "Remove Assign";
            this.bRemoveAssignedOrganizationAlarmSystemVirtualTerminal.Id = 9;
            this.bRemoveAssignedOrganizationAlarmSystemVirtualTerminal.ImageOptions.ImageIndex = 5;
            this.bRemoveAssignedOrganizationAlarmSystemVirtualTerminal.Name = "bRemoveAssignedOrganizationAlarmSystemVirtualTerminal";
            this.bRemoveAssignedOrganizationAlarmSystemVirtualTerminal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedOrganizationAlarmSystemVirtualTerminalItemClick);
            // 
            // organizationKeyDepositorVirtualTerminalsMenu
            // 
            this.organizationKeyDepositorVirtualTerminalsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationKeyDepositorVirtualTerminals)});
            this.organizationKeyDepositorVirtualTerminalsMenu.Manager = this.barManager;
            this.organizationKeyDepositorVirtualTerminalsMenu.Name = "organizationKeyDepositorVirtualTerminalsMenu";
            // 
            // organizationVisitZonesMenu
            // 
            this.organizationVisitZonesMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignOrganizationVisitZones)});
            this.organizationVisitZonesMenu.Manager = this.barManager;
            this.organizationVisitZonesMenu.Name = "organizationVisitZonesMenu";
            // 
            // organizationKeyDepositorVirtualTerminalAssignMenu
            // 
            this.organizationKeyDepositorVirtualTerminalAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedOrganizationKeyDepositorVirtualTerminal)});
            this.organizationKeyDepositorVirtualTerminalAssignMenu.Manager = this.barManager;
            this.organizationKeyDepositorVirtualTerminalAssignMenu.Name = "organizationKeyDepositorVirtualTerminalAssignMenu";
            // 
            // bRemoveAssignedOrganizationKeyDepositorVirtualTerminal
            // 
            this.bRemoveAssignedOrganizationKeyDepositorVirtualTerminal.Caption = "Remove Assign";
            this.bRemoveAssignedOrganizationKeyDepositorVirtualTerminal.Id = 9;
            this.bRemoveAssignedOrganizationKeyDepositorVirtualTerminal.ImageOptions.ImageIndex = 5;
            this.bRemoveAssignedOrganizationKeyDepositorVirtualTerminal.Name = "bRemoveAssignedOrganizationKeyDepositorVirtualTerminal";
            this.bRemoveAssignedOrganizationKeyDepositorVirtualTerminal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedOrganizationKeyDepositorVirtualTerminalItemClick);
            // 
            // organizationVisitZoneAssignMenu
            // 
            this.organizationVisitZoneAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedOrganizationVisitZone)});
            this.organizationVisitZoneAssignMenu.Manager = this.barManager;
            this.organizationVisitZoneAssignMenu.Name = "organizationVisitZoneAssignMenu";
            // 
            // bRemoveAssignedOrganizationVisitZone
            // 
            this.bRemoveAssignedOrganizationVisitZone.Caption = "Remove Assign";
            this.bRemoveAssignedOrganizationVisitZone.Id = 9;
            this.bRemoveAssignedOrganizationVisitZone.ImageOptions.ImageIndex = 5;
            this.bRemoveAssignedOrganizationVisitZone.Name = "bRemoveAssignedOrganizationVisitZone";
            this.bRemoveAssignedOrganizationVisitZone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedOrganizationVisitZoneItemClick);
            // 
            // OrganizationTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "OrganizationTreeView";
            this.Size = new System.Drawing.Size(320, 800);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationCredentialsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationUserPersonsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationRightsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationCommunicationServersMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationNetworksMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAccessControllersMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationCommunicationServersAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationNetworksAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAccessControllersAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationCalendarsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationSchedulesMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationCredentialAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationUserPersonAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationRightsAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationCalendarAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationScheduleAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationObjectMapMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationObjectMapAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserVisitorRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationUserVisitorAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationUserVisitorsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAttendanceZonesMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAttendanceZoneAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationCctvDevicesMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationCctvDeviceAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationFingerprintDeviceAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationFingerprintDevicesMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationUserGroupsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAutomationPointsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAutomationPointAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationUserGroupAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationCredentialAuthenticationFactorsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationCredentialAuthenticationFactorAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationUserAssetsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationUserAssetAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationRightsGroupsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationRightsGroupAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAccessUserGroupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAccessUserAssetMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAccessUserPersonMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAccessUserVisitorMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationKeyDepositorVirtualTerminalAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationKeyDepositorVirtualTerminalsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAlarmSystemVirtualTerminalAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationAlarmSystemVirtualTerminalsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationFireProtectionSystemVirtualTerminalAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationFireProtectionSystemVirtualTerminalsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationVisitZonesMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationVisitZoneAssignMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
