using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using Dratara.Racs.Presentation.WindowsForms.Properties;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Provides access to editor or viewer of single Main View. 
    /// </summary>
    public partial class MainView : RibbonForm, Dratara.Racs.Application.Views.MainView.IMainView, Dratara.Racs.Application.Views.MainView.MainView.IMainViewLocalizableElements, Dratara.Racs.Application.Views.MainView.IMainViewEvents
    {
        #region Private Methods

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
            SuperToolTip superToolTip1 = new SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
            DevExpress.XtraBars.Ribbon.ReduceOperation reduceOperation1 = new DevExpress.XtraBars.Ribbon.ReduceOperation();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(components);    
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ApplicationMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(components);
            this.pccBottomControlContainer = new DevExpress.XtraBars.PopupControlContainer(components);
            this.bExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSubItemAvailableConnections = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddNewConnection = new DevExpress.XtraBars.BarButtonItem();
            this.btnSubItemRemoveConnections = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditDatabaseDescription = new DevExpress.XtraBars.BarButtonItem();
            this.btnExport = new DevExpress.XtraBars.BarButtonItem();
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnChangeCommunicationKey = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdateControllerFirmware = new DevExpress.XtraBars.BarButtonItem();
            this.btnReportBug = new DevExpress.XtraBars.BarButtonItem();
            this.btnLicenseInformation = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelectLicensingServer = new DevExpress.XtraBars.BarButtonItem();
            this.btnOrderTrialVersion = new DevExpress.XtraBars.BarButtonItem();
            this.btnLogout = new DevExpress.XtraBars.BarButtonItem();
            this.btnAbout = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAccessCredentials = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessUserGroups = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAccessUserPersons = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAccessUserAssets = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessZones = new DevExpress.XtraBars.BarButtonItem();
            this.btnSchedules = new DevExpress.XtraBars.BarButtonItem();
            this.btnCalendars = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessRights = new DevExpress.XtraBars.BarButtonItem();
            this.bAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.bTerminals = new DevExpress.XtraBars.BarButtonItem();
            this.bOperators = new DevExpress.XtraBars.BarButtonItem();
            this.btnRoles = new DevExpress.XtraBars.BarButtonItem();
            this.btnEventLog = new DevExpress.XtraBars.BarButtonItem();
            this.bOnlineCommands = new DevExpress.XtraBars.BarButtonItem();
            this.btnTimeAttendanceModes = new DevExpress.XtraBars.BarButtonItem();
            this.barServerName = new DevExpress.XtraBars.BarStaticItem();
            this.barDatabaseName = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.btnNetworks = new DevExpress.XtraBars.BarButtonItem();
            this.bOperatorLogout = new DevExpress.XtraBars.BarButtonItem();
            this.btnSynchronize = new DevExpress.XtraBars.BarButtonItem();
            this.bShowPendingChanges = new DevExpress.XtraBars.BarButtonItem();
            this.btnEventLogCategories = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowNavigationView = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowStartPageView = new DevExpress.XtraBars.BarButtonItem();
            this.btnDefaultValues = new DevExpress.XtraBars.BarButtonItem();
            this.btnEventLogHistory = new DevExpress.XtraBars.BarButtonItem();
            this.btnCommunicationServiceStatus = new DevExpress.XtraBars.BarButtonItem();
            this.btnCctvDevices = new DevExpress.XtraBars.BarButtonItem();
            this.btnVideoLinks = new DevExpress.XtraBars.BarButtonItem();
            this.btnImageLinks = new DevExpress.XtraBars.BarButtonItem();
            this.btnDatabaseDump = new DevExpress.XtraBars.BarButtonItem();
            this.btnGraphicsMap = new DevExpress.XtraBars.BarButtonItem();
            this.btnObjectMapMonitoring = new DevExpress.XtraBars.BarButtonItem();
            this.btnOrganisations = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlarmZones = new DevExpress.XtraBars.BarButtonItem();
            this.btnEventTypes = new DevExpress.XtraBars.BarButtonItem();
            this.btnNormal = new DevExpress.XtraBars.BarButtonItem();
            this.btnCompact = new DevExpress.XtraBars.BarButtonItem();
            this.btnFingerprintDevices = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAccessUserVisitors = new DevExpress.XtraBars.BarButtonItem();
            this.btnAuthenticationPolicies = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttendanceZones = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttendanceReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnAuthenticationFactorType = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessPoints = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessDoors = new DevExpress.XtraBars.BarButtonItem();
            this.btnOperatorActivityLog = new DevExpress.XtraBars.BarButtonItem();
            this.btnOperatorSession = new DevExpress.XtraBars.BarButtonItem();
            this.btnAutomationPoints = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessDoorGroups = new DevExpress.XtraBars.BarButtonItem();
            this.btnAutomationPointGroups = new DevExpress.XtraBars.BarButtonItem();
            this.btnFindFactor = new DevExpress.XtraBars.BarButtonItem();
            this.btnDevicesSynchronizationStatus = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccessRightsGroups = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowCustomFieldDefinitions = new DevExpress.XtraBars.BarButtonItem();
            this.btnCardBox = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttendanceMonitor = new DevExpress.XtraBars.BarButtonItem();
            this.btnLicensingServiceStatus = new DevExpress.XtraBars.BarButtonItem();
            this.btnCctvLiveView = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.btnEntryCreator = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowSystemSettingsEditView = new DevExpress.XtraBars.BarButtonItem();
            this.btnEntryMonitor = new DevExpress.XtraBars.BarButtonItem();
            this.btnEventLogFilters = new DevExpress.XtraBars.BarButtonItem();
            this.btnTAStatusMonitor = new DevExpress.XtraBars.BarButtonItem();
            this.progressFrequencyOfEventsOccurrence = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.btnClearEventLog = new DevExpress.XtraBars.BarButtonItem();
            this.btnCompositeCommand = new DevExpress.XtraBars.BarButtonItem();
            this.btnPerimeterZones = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowCreatePersonWizard = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowUpdatePersonWizard = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowDeletePersonWizard = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowCreateFactorsWizard = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowCreateEntryWizard = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowCreateControllerWizard = new DevExpress.XtraBars.BarButtonItem();
            this.btnBasicAccessRights = new DevExpress.XtraBars.BarButtonItem();
            this.btnRemoteSupport = new DevExpress.XtraBars.BarButtonItem();
            this.btnDoorsMonitor = new DevExpress.XtraBars.BarButtonItem();
            this.btnVirtualControllerServers = new DevExpress.XtraBars.BarButtonItem();
            this.btnProducts = new DevExpress.XtraBars.BarButtonItem();
            this.btnPosTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.btnHireTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAccessUserAssetTypes = new DevExpress.XtraBars.BarButtonItem();
            this.btnOperator = new DevExpress.XtraBars.BarListItem();
            this.btnAutomationPointsMonitor = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlarmZonesMonitor = new DevExpress.XtraBars.BarButtonItem();
            this.btnRemoteAuthorization = new DevExpress.XtraBars.BarButtonItem();
            this.btnHotelRoomsMonitor = new DevExpress.XtraBars.BarButtonItem();
            this.btnCardTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnRemoteAuthorizationHistory = new DevExpress.XtraBars.BarButtonItem();
            this.btnControlersCommunicationStatus = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowCreateVisitorWizard = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowDeleteVisitorWizard = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowSmtpSettingsView = new DevExpress.XtraBars.BarButtonItem();
            this.btnIntegraTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowTaEntryFormatsView = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowSmsGateView = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowTcpSettingsView = new DevExpress.XtraBars.BarButtonItem();
            this.btnOtisTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.btnOtisFloors = new DevExpress.XtraBars.BarButtonItem();
            this.btnGalaxyTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowHttpSettingsView = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowPrinterSettingsView = new DevExpress.XtraBars.BarButtonItem();
            this.btnKeyDepositorTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.btnAssetReturnControlZones = new DevExpress.XtraBars.BarButtonItem();
            this.btnGlobalAccessZones = new DevExpress.XtraBars.BarButtonItem();
            this.btnPortTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.btnPortProfile = new DevExpress.XtraBars.BarButtonItem();
            this.btnDirectoryServiceTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowCommunicaitionServers = new DevExpress.XtraBars.BarButtonItem();
            this.BtnVisitZones = new DevExpress.XtraBars.BarButtonItem();
            this.BtnVisitsReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnKoneAccessRights = new DevExpress.XtraBars.BarButtonItem();
            this.btnKonePersonCategories = new DevExpress.XtraBars.BarButtonItem();
            this.btnKoneCallTypes = new DevExpress.XtraBars.BarButtonItem();
            this.btnKoneHomeFloors = new DevExpress.XtraBars.BarButtonItem();
            this.btnKoneTimeZones = new DevExpress.XtraBars.BarButtonItem();
            this.btnPortTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnPortMasterGroup = new DevExpress.XtraBars.BarButtonItem();
            this.btnKoneACIControllerFloors = new DevExpress.XtraBars.BarButtonItem();
            this.btnKoneACIControllerGroups = new DevExpress.XtraBars.BarButtonItem();
            this.btnKoneACIControllerDops = new DevExpress.XtraBars.BarButtonItem();
            this.btnKoneACIControllerLifts = new DevExpress.XtraBars.BarButtonItem();
            this.btnKoneACIControllerCallTypes = new DevExpress.XtraBars.BarButtonItem();
            this.btnObjectMapElementTypes = new DevExpress.XtraBars.BarButtonItem();
            this.btnFpsIxdalinTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.btnFpsSiemensTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.btnFireProtectionSystemInputsMonitor = new DevExpress.XtraBars.BarButtonItem();
            this.BtnShowVoipAccountSetting = new DevExpress.XtraBars.BarButtonItem();
            this.BtnShowDirectoryServiceAtrribute = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSecurityScenarioDefinition = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAlarmsHistory = new DevExpress.XtraBars.BarButtonItem();
            this.btnPortFactorTypes = new DevExpress.XtraBars.BarButtonItem();
            this.btnFpsEsserTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.btnFpsSchrackTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlarmSystemInputsMonitor = new DevExpress.XtraBars.BarButtonItem();
            this.btnKoneACIControllerTurnstileDisplays = new DevExpress.XtraBars.BarButtonItem();
            this.btnFpsPolon6000Terminal = new DevExpress.XtraBars.BarButtonItem();
            this.btnFpsPolon4000Terminal = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategory1 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.pageTabAccessConfiguration = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.PageGroupWhoWhat = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.PageGroupHow = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.PageGroupWhere = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupWhen = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.PageGroupWhy = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.PageGroupNetworkAndDevice = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTabMonitors = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.PageGroupEventLogMonitore = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.PageGroupVisualMonitore = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.PageGroupSystemStateMonitore = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.PageGroupAttendanceZoneMonitore = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTabEventLog = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupEventLog = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupEventDefinition = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.PageGroupAlarms = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTabOrganization = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupOrganisation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTabAdministration = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.PageGroupAdministration = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupOperatorActivietiesLogs = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTabCctv = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupCctv = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTabObjectPlan = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupGraphicsMap = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTabAttendanceZone = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupAttendanceZone = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupAttendanceZoneMonitoring = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTabRemoteAuthorization = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupRemoteAuthorization = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTabWizards = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupWizardsSystemConfiguration = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupUserManagement = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTabVisitManagement = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupVisitConfiguration = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupVisitorsWizards = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupVisitorReports = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTabPos = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupPointOfSell = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTabHire = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupHire = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTabAlarmSystem = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupIntegra = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupGalaxy = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTabFireProtectionSystem = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupFpsIxdalin = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupFpsSiemens = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupFpsEsser = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupFpsSchrack = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupFpsPolon6000 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupFpsPolon4000 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTabOtis = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupOtisConfiguration = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTabKoneAccess = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupKoneAccess = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTabKoneACI = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupKoneACI = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupKoneKCEGC = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupKoneRCGIF = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTabPort = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupPort = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTabKeyDepositors = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupKeyDepositors = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTabDirectoryServices = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupDirectoryServices = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTabTools = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.PageGroupAccessConfigurationTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupExternalAccounts = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupCustomization = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTabSynchronization = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGroupSynchronizationTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.bLanguagesEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.RibbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(components);
            this.operatorMenu = new DevExpress.XtraBars.PopupMenu(components);
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(components);
            this.DocumentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(components);
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(components);
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApplicationMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccBottomControlContainer)).BeginInit();
            this.pccBottomControlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bLanguagesEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.operatorMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            this.SuspendLayout();
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            this.ribbon.ApplicationButtonDropDownControl = this.ApplicationMenu;
            this.ribbon.ApplicationButtonText = "System";
            this.ribbon.ApplicationCaption = "System";
            this.ribbon.ButtonGroupsLayout = DevExpress.XtraBars.ButtonGroupsLayout.ThreeRows;
            // 
            // ribbon.ExpandCollapseItem
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.ShowItemShortcut = DefaultBoolean.False;
            this.ribbon.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.SearchEditItem,
            this.ribbon.ExpandCollapseItem,
            this.BtnAccessCredentials,
            this.btnAccessUserGroups,
            this.BtnAccessUserPersons,
            this.BtnAccessUserAssets,
            this.btnAccessZones,
            this.btnSchedules,
            this.btnCalendars,
            this.btnAccessRights,
            this.bAbout,
            this.barButtonItem2,
            this.btnExit,
            this.btnSubItemAvailableConnections,
            this.barButtonItem1,
            this.btnAddNewConnection,
            this.btnImport,
            this.btnAbout,
            this.bTerminals,
            this.bOperators,
            this.btnRoles,
            this.btnEventLog,
            this.bOnlineCommands,
            this.btnTimeAttendanceModes,
            this.barServerName,
            this.barDatabaseName,
            this.barEditItem2,
            this.btnNetworks,
            this.bOperatorLogout,
            this.btnSynchronize,
            this.bShowPendingChanges,
            this.btnEventLogCategories,
            this.btnShowNavigationView,
            this.btnShowStartPageView,
            this.btnDefaultValues,
            this.btnEventLogHistory,
            this.btnCommunicationServiceStatus,
            this.btnCctvDevices,
            this.btnVideoLinks,
            this.btnImageLinks,
            this.btnDatabaseDump,
            this.btnGraphicsMap,
            this.btnObjectMapMonitoring,
            this.btnOrganisations,
            this.btnAlarmZones,
            this.btnEventTypes,
            this.btnNormal,
            this.btnCompact,
            this.btnFingerprintDevices,
            this.BtnAccessUserVisitors,
            this.btnAuthenticationPolicies,
            this.btnAttendanceZones,
            this.btnAttendanceReport,
            this.btnAuthenticationFactorType,
            this.btnAccessPoints,
            this.btnAccessDoors,
            this.btnOperatorActivityLog,
            this.btnOperatorSession,
            this.btnSubItemRemoveConnections,
            this.barButtonItem3,
            this.btnExport,
            this.btnAutomationPoints,
            this.btnAccessDoorGroups,
            this.btnAutomationPointGroups,
            this.btnEditDatabaseDescription,
            this.btnFindFactor,
            this.btnDevicesSynchronizationStatus,
            this.btnAccessRightsGroups,
            this.btnChangeCommunicationKey,
            this.btnReportBug,
            this.btnSelectLicensingServer,
            this.btnLicenseInformation,
            this.btnShowCustomFieldDefinitions,
            this.btnCardBox,
            this.btnAttendanceMonitor,
            this.btnLicensingServiceStatus,
            this.btnCctvLiveView,
            this.barButtonItem4,
            this.btnOrderTrialVersion,
            this.btnEntryCreator,
            this.btnShowSystemSettingsEditView,
            this.btnEntryMonitor,
            this.btnEventLogFilters,
            this.btnTAStatusMonitor,
            this.progressFrequencyOfEventsOccurrence,
            this.btnClearEventLog,
            this.btnCompositeCommand,
            this.btnPerimeterZones,
            this.btnShowCreatePersonWizard,
            this.btnShowUpdatePersonWizard,
            this.btnShowDeletePersonWizard,
            this.btnShowCreateFactorsWizard,
            this.btnShowCreateEntryWizard,
            this.btnShowCreateControllerWizard,
            this.btnBasicAccessRights,
            this.btnRemoteSupport,
            this.btnDoorsMonitor,
            this.btnVirtualControllerServers,
            this.btnProducts,
            this.btnPosTerminal,
            this.btnHireTerminal,
            this.BtnAccessUserAssetTypes,
            this.btnOperator,
            this.btnAutomationPointsMonitor,
            this.btnAlarmZonesMonitor,
            this.btnRemoteAuthorization,
            this.btnHotelRoomsMonitor,
            this.btnCardTemplate,
            this.btnRemoteAuthorizationHistory,
            this.btnControlersCommunicationStatus,
            this.btnShowCreateVisitorWizard,
            this.btnShowDeleteVisitorWizard,
            this.btnLogout,
            this.btnShowSmtpSettingsView,
            this.btnIntegraTerminal,
            this.btnShowTaEntryFormatsView,
            this.btnShowSmsGateView,
            this.btnShowTcpSettingsView,
            this.btnOtisTerminal,
            this.btnOtisFloors,
            this.btnGalaxyTerminal,
            this.btnShowHttpSettingsView,
            this.btnShowPrinterSettingsView,
            this.btnKeyDepositorTerminal,
            this.btnAssetReturnControlZones,
            this.btnGlobalAccessZones,
            this.btnPortTerminal,
            this.btnPortProfile,
            this.btnDirectoryServiceTerminal,
            this.btnShowCommunicaitionServers,
            this.BtnVisitZones,
            this.BtnVisitsReport,
            this.btnKoneAccessRights,
            this.btnKonePersonCategories,
            this.btnKoneCallTypes,
            this.btnKoneHomeFloors,
            this.btnKoneTimeZones,
            this.btnPortTemplate,
            this.btnPortMasterGroup,
            this.btnKoneACIControllerFloors,
            this.btnKoneACIControllerGroups,
            this.btnKoneACIControllerDops,
            this.btnKoneACIControllerLifts,
            this.btnKoneACIControllerCallTypes,
            this.btnObjectMapElementTypes,
            this.btnFpsIxdalinTerminal,
            this.btnFpsSiemensTerminal,
            this.btnFireProtectionSystemInputsMonitor,
            this.BtnShowVoipAccountSetting,
            this.BtnShowDirectoryServiceAtrribute,
            this.btnUpdateControllerFirmware,
            this.BtnSecurityScenarioDefinition,
            this.BtnAlarmsHistory,
            this.btnPortFactorTypes,
            this.btnFpsEsserTerminal,
            this.btnFpsSchrackTerminal,
            this.btnAlarmSystemInputsMonitor,
            this.btnKoneACIControllerTurnstileDisplays,
            this.btnFpsPolon6000Terminal,
            this.btnFpsPolon4000Terminal
            });
            this.ribbon.ItemsVertAlign = DevExpress.Utils.VertAlignment.Top;
            this.ribbon.Location = new Point(0, 0);
            this.ribbon.MaxItemId = 169;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategory1});
            this.ribbon.PageHeaderItemLinks.Add(this.bAbout);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageTabAccessConfiguration,
            this.pageTabMonitors,
            this.pageTabEventLog,
            this.pageTabOrganization,
            this.pageTabAdministration,
            this.pageTabCctv,
            this.pageTabObjectPlan,
            this.pageTabAttendanceZone,
            this.pageTabRemoteAuthorization,
            this.pageTabWizards,
            this.pageTabVisitManagement,
            this.pageTabPos,
            this.pageTabHire,
            this.pageTabAlarmSystem,
            this.pageTabFireProtectionSystem,
            this.pageTabOtis,
            this.pageTabKoneAccess,
            this.pageTabKoneACI,
            this.pageTabPort,
            this.pageTabKeyDepositors,
            this.pageTabDirectoryServices,
            this.pageTabTools,
            this.pageTabSynchronization});
            this.ribbon.QuickToolbarItemLinks.Add(this.btnShowNavigationView, true);
            this.ribbon.QuickToolbarItemLinks.Add(this.btnShowStartPageView);
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit3,
            this.repositoryItemImageComboBox1,
            this.bLanguagesEdit,
            this.repositoryItemImageComboBox2,
            this.repositoryItemSpinEdit1,
            this.repositoryItemProgressBar1
            });
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbon.ShowApplicationButton = DefaultBoolean.True;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new Size(1737, 157);
            this.ribbon.StatusBar = this.RibbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolTipController = this.toolTipController1;
            this.ribbon.SelectedPageChanged += new EventHandler(this.RibbonSelectedPageChanged);
            // 
            // ApplicationMenu
            // 
            this.ApplicationMenu.AllowRibbonQATMenu = false;
            this.ApplicationMenu.BottomPaneControlContainer = this.pccBottomControlContainer;
            this.ApplicationMenu.ItemLinks.Add(this.btnSubItemAvailableConnections);
            this.ApplicationMenu.ItemLinks.Add(this.btnAddNewConnection);
            this.ApplicationMenu.ItemLinks.Add(this.btnSubItemRemoveConnections);
            this.ApplicationMenu.ItemLinks.Add(this.btnEditDatabaseDescription);
            this.ApplicationMenu.ItemLinks.Add(this.btnExport, true);
            this.ApplicationMenu.ItemLinks.Add(this.btnImport);
            this.ApplicationMenu.ItemLinks.Add(this.btnChangeCommunicationKey, true);
            this.ApplicationMenu.ItemLinks.Add(this.btnUpdateControllerFirmware);
            this.ApplicationMenu.ItemLinks.Add(this.btnReportBug, true);
            this.ApplicationMenu.ItemLinks.Add(this.btnLicenseInformation);
            this.ApplicationMenu.ItemLinks.Add(this.btnSelectLicensingServer);
            this.ApplicationMenu.ItemLinks.Add(this.btnOrderTrialVersion);
            this.ApplicationMenu.ItemLinks.Add(this.btnLogout, true);
            this.ApplicationMenu.ItemLinks.Add(this.btnAbout, true);
            this.ApplicationMenu.Name = "ApplicationMenu";
            this.ApplicationMenu.Ribbon = this.ribbon;
            // 
            // pccBottomControlContainer
            // 
            this.pccBottomControlContainer.Appearance.BackColor = Color.Transparent;
            this.pccBottomControlContainer.Appearance.Options.UseBackColor = true;
            this.pccBottomControlContainer.BorderStyle = BorderStyles.NoBorder;
            this.pccBottomControlContainer.Controls.Add(this.bExit);
            this.pccBottomControlContainer.Location = new Point(400, 63);
            this.pccBottomControlContainer.Name = "pccBottomControlContainer";
            this.pccBottomControlContainer.Padding = new Padding(2, 2, 4, 2);
            this.pccBottomControlContainer.Ribbon = this.ribbon;
            this.pccBottomControlContainer.Size = new Size(123, 28);
            this.pccBottomControlContainer.TabIndex = 10;
            this.pccBottomControlContainer.Visible = false;
            // 
            // bExit
            // 
            this.bExit.AllowFocus = false;
            this.bExit.Dock = DockStyle.Right;
            this.bExit.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.close_16x16;
            this.bExit.Location = new Point(39, 2);
            this.bExit.MaximumSize = new Size(80, 21);
            this.bExit.MinimumSize = new Size(80, 21);
            this.bExit.Name = "bExit";
            this.bExit.Size = new Size(80, 21);
            this.bExit.TabIndex = 0;
            this.bExit.Text = "Exit Application";
            this.bExit.Click += new EventHandler(this.SbExitClick);
            // 
            // btnSubItemAvailableConnections
            // 
            this.btnSubItemAvailableConnections.Caption = "Connection";
            this.btnSubItemAvailableConnections.Id = 1;
            this.btnSubItemAvailableConnections.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.btnSubItemAvailableConnections.MenuAppearance.AppearanceMenu.Normal.Options.UseTextOptions = true;
            this.btnSubItemAvailableConnections.MenuAppearance.AppearanceMenu.Normal.TextOptions.VAlignment = VertAlignment.Center;
            this.btnSubItemAvailableConnections.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.btnSubItemAvailableConnections.Name = "btnSubItemAvailableConnections";
            this.btnSubItemAvailableConnections.Popup += new EventHandler(this.BarSubItemAvailableConnectionsPopup);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Serwer testowy (IP: 192.168.10.222)";
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnAddNewConnection
            // 
            this.btnAddNewConnection.Caption = "Add new connection...";
            this.btnAddNewConnection.Id = 3;
            this.btnAddNewConnection.Name = "btnAddNewConnection";
            this.btnAddNewConnection.ItemClick += new ItemClickEventHandler(this.BAddNewConnectionItemClick);
            // 
            // btnSubItemRemoveConnections
            // 
            this.btnSubItemRemoveConnections.Caption = "Remove connection";
            this.btnSubItemRemoveConnections.Id = 4;
            this.btnSubItemRemoveConnections.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3)});
            this.btnSubItemRemoveConnections.Name = "btnSubItemRemoveConnections";
            this.btnSubItemRemoveConnections.Popup += new EventHandler(this.BarSubItemRemoveConnectionPopup);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Serwer Testowy";
            this.barButtonItem3.Id = 5;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // btnEditDatabaseDescription
            // 
            this.btnEditDatabaseDescription.Caption = "Edit database description";
            this.btnEditDatabaseDescription.Id = 6;
            this.btnEditDatabaseDescription.Name = "btnEditDatabaseDescription";
            this.btnEditDatabaseDescription.ItemClick += new ItemClickEventHandler(this.BtnEditDatabaseDescriptionItemClick);
            // 
            // btnExport
            // 
            this.btnExport.Caption = "Export";
            this.btnExport.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnExport.Id = 7;
            this.btnExport.Name = "btnExport";
            this.btnExport.ItemClick += new ItemClickEventHandler(this.BtnExportItemClick);
            // 
            // btnImport
            // 
            this.btnImport.Caption = "Import";
            this.btnImport.Id = 8;
            this.btnImport.Name = "btnImport";
            this.btnImport.ItemClick += new ItemClickEventHandler(this.BtnImportItemClick);
            // 
            // btnChangeCommunicationKey
            // 
            this.btnChangeCommunicationKey.Caption = "Change communication key";
            this.btnChangeCommunicationKey.Id = 12;
            this.btnChangeCommunicationKey.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.set_communication_key_32x32;
            this.btnChangeCommunicationKey.Name = "btnChangeCommunicationKey";
            this.btnChangeCommunicationKey.ItemClick += new ItemClickEventHandler(this.BtnChangeCommunicationKeyItemClick);
            // 
            // btnUpdateControllerFirmware
            // 
            this.btnUpdateControllerFirmware.Caption = "Update Controller Firmware";
            this.btnUpdateControllerFirmware.Id = 156;            
            this.btnUpdateControllerFirmware.Name = "btnUpdateControllerFirmware";
            this.btnUpdateControllerFirmware.ItemClick += new ItemClickEventHandler(this.BtnUpdateControllerFirmwareItemClick);
            // 
            // btnReportBug
            // 
            this.btnReportBug.Caption = "Report Bug";
            this.btnReportBug.Id = 13;
            this.btnReportBug.Name = "btnReportBug";
            this.btnReportBug.ItemClick += new ItemClickEventHandler(this.BtnReportBugItemClick);
            // 
            // btnLicenseInformation
            // 
            this.btnLicenseInformation.Caption = "License Information";
            this.btnLicenseInformation.Id = 14;
            this.btnLicenseInformation.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.license_information_32x32;
            this.btnLicenseInformation.Name = "btnLicenseInformation";
            this.btnLicenseInformation.ItemClick += new ItemClickEventHandler(this.BtnLicenseInformationItemClick);
            // 
            // btnSelectLicensingServer
            // 
            this.btnSelectLicensingServer.Caption = "Select licensing server";
            this.btnSelectLicensingServer.Id = 15;
            this.btnSelectLicensingServer.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.select_licensing_server_32x32;
            this.btnSelectLicensingServer.Name = "btnSelectLicensingServer";
            this.btnSelectLicensingServer.ItemClick += new ItemClickEventHandler(this.BtnSelectLicensingServerItemClick);
            // 
            // btnOrderTrialVersion
            // 
            this.btnOrderTrialVersion.Caption = "Order Trial Version";
            this.btnOrderTrialVersion.Id = 16;
            this.btnOrderTrialVersion.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.order_trial_version_32x32;
            this.btnOrderTrialVersion.Name = "btnOrderTrialVersion";
            this.btnOrderTrialVersion.ItemClick += new ItemClickEventHandler(this.BtnOrderTrialVersionItemClick);
            // 
            // btnLogout
            // 
            this.btnLogout.Caption = "Logout";
            this.btnLogout.Id = 17;
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.ItemClick += new ItemClickEventHandler(this.BtnApplicationMenuLogoutClick);
            // 
            // btnAbout
            // 
            this.btnAbout.Caption = "About";
            this.btnAbout.Id = 18;
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.ItemClick += new ItemClickEventHandler(this.BMenuAboutItemClick);
            // 
            // BtnAccessCredentials
            // 
            this.BtnAccessCredentials.AccessibleDescription = "Tra";
            this.BtnAccessCredentials.AccessibleName = "Tra";
            this.BtnAccessCredentials.Caption = "Access Credentials";
            this.BtnAccessCredentials.Id = 19;
            this.BtnAccessCredentials.Name = "BtnAccessCredentials";
            this.BtnAccessCredentials.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.BtnAccessCredentials.ItemClick += new ItemClickEventHandler(this.BAccessCredentialsItemClick);
            // 
            // btnAccessUserGroups
            // 
            this.btnAccessUserGroups.Caption = "Access User Groups";
            this.btnAccessUserGroups.Id = 20;
            this.btnAccessUserGroups.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.group_16x161;
            this.btnAccessUserGroups.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.group_32x32;
            this.btnAccessUserGroups.Name = "btnAccessUserGroups";
            this.btnAccessUserGroups.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnAccessUserGroups.ItemClick += new ItemClickEventHandler(this.BAccessUserGroupsItemClick);
            // 
            // BtnAccessUserPersons
            // 
            this.BtnAccessUserPersons.Caption = "Access User Persons";
            this.BtnAccessUserPersons.Id = 21;
            this.BtnAccessUserPersons.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.person_16x16_color;
            this.BtnAccessUserPersons.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.person_32x32;
            this.BtnAccessUserPersons.Name = "BtnAccessUserPersons";
            this.BtnAccessUserPersons.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.BtnAccessUserPersons.ItemClick += new ItemClickEventHandler(this.BAccessUserPersonsItemClick);
            // 
            // BtnAccessUserAssets
            // 
            this.BtnAccessUserAssets.Caption = "Access User Assets";
            this.BtnAccessUserAssets.Id = 22;
            this.BtnAccessUserAssets.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.asset_16x16_color;
            this.BtnAccessUserAssets.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.asset_32x32;
            this.BtnAccessUserAssets.Name = "BtnAccessUserAssets";
            this.BtnAccessUserAssets.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.BtnAccessUserAssets.ItemClick += new ItemClickEventHandler(this.BAccessUserAssetsItemClick);
            // 
            // btnAccessZones
            // 
            this.btnAccessZones.Caption = "Access Zones";
            this.btnAccessZones.Id = 23;
            this.btnAccessZones.Name = "btnAccessZones";
            this.btnAccessZones.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnAccessZones.ItemClick += new ItemClickEventHandler(this.BAccessZonesItemClick);
            // 
            // btnSchedules
            // 
            this.btnSchedules.Caption = "Schedule";
            this.btnSchedules.Id = 24;
            this.btnSchedules.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.schedule_32x32;
            this.btnSchedules.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.schedule_32x32;
            this.btnSchedules.Name = "btnSchedules";
            this.btnSchedules.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnSchedules.ItemClick += new ItemClickEventHandler(this.BSchedulesItemClick);
            // 
            // btnCalendars
            // 
            this.btnCalendars.Caption = "Calendar";
            this.btnCalendars.Id = 25;
            this.btnCalendars.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.calendar_32x32;
            this.btnCalendars.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.calendar_32x32;
            this.btnCalendars.Name = "btnCalendars";
            this.btnCalendars.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnCalendars.ItemClick += new ItemClickEventHandler(this.BCalendarsItemClick);
            // 
            // btnAccessRights
            // 
            this.btnAccessRights.Caption = "Access Rights";
            this.btnAccessRights.Id = 26;
            this.btnAccessRights.Name = "btnAccessRights";
            this.btnAccessRights.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnAccessRights.ItemClick += new ItemClickEventHandler(this.BAccessRightsItemClick);
            // 
            // bAbout
            // 
            this.bAbout.Caption = "&About";
            this.bAbout.Id = 27;
            this.bAbout.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("bAbout.ImageOptions.SvgImage")));
            this.bAbout.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.bAbout.Name = "bAbout";
            toolTipTitleItem1.Text = "About";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.bAbout.SuperTip = superToolTip1;
            this.bAbout.ItemClick += new ItemClickEventHandler(this.BMenuAboutItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 28;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // btnExit
            // 
            this.btnExit.Caption = "Exit";
            this.btnExit.Id = 29;
            this.btnExit.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.shut_down_32x32;
            this.btnExit.Name = "btnExit";
            // 
            // bTerminals
            // 
            this.bTerminals.Id = 31;
            this.bTerminals.Name = "bTerminals";
            // 
            // bOperators
            // 
            this.bOperators.Caption = "Operators";
            this.bOperators.Id = 32;
            this.bOperators.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.operator_32x32;
            this.bOperators.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.operator_32x32;
            this.bOperators.Name = "bOperators";
            this.bOperators.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.bOperators.ItemClick += new ItemClickEventHandler(this.BOperatorsItemClick);
            // 
            // btnRoles
            // 
            this.btnRoles.Caption = "Roles";
            this.btnRoles.Id = 33;

            this.btnRoles.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.role_32x32;
            this.btnRoles.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.role_32x32;
            this.btnRoles.Name = "btnRoles";
            this.btnRoles.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnRoles.ItemClick += new ItemClickEventHandler(this.BRolesItemClick);
            // 
            // btnEventLog
            // 
            this.btnEventLog.Caption = "Logs";
            this.btnEventLog.Id = 34;
            this.btnEventLog.Name = "btnEventLog";
            this.btnEventLog.ItemClick += new ItemClickEventHandler(this.BEventLogItemClick);
            // 
            // bOnlineCommands
            // 
            this.bOnlineCommands.Caption = "Commands";
            this.bOnlineCommands.Id = 35;
            this.bOnlineCommands.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.unknown_16x16;
            this.bOnlineCommands.Name = "bOnlineCommands";
            this.bOnlineCommands.ItemClick += new ItemClickEventHandler(this.BOnlineCommandsItemClick);
            // 
            // btnTimeAttendanceModes
            // 
            this.btnTimeAttendanceModes.Caption = "TA Modes";
            this.btnTimeAttendanceModes.Id = 36;
            this.btnTimeAttendanceModes.ImageOptions.Image = ((Image)(resources.GetObject("btnTimeAttendanceModes.ImageOptions.Image")));
            this.btnTimeAttendanceModes.ImageOptions.LargeImage = ((Image)(resources.GetObject("btnTimeAttendanceModes.ImageOptions.LargeImage")));
            this.btnTimeAttendanceModes.Name = "btnTimeAttendanceModes";
            this.btnTimeAttendanceModes.ItemClick += new ItemClickEventHandler(this.BTimeAttendanceModesItemClick);
            // 
            // barServerName
            // 
            this.barServerName.Caption = "Server:";
            this.barServerName.Id = 38;
            this.barServerName.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.database_server_32x32;
            this.barServerName.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.barServerName.ItemAppearance.Normal.Options.UseFont = true;
            this.barServerName.Name = "barServerName";
            this.barServerName.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDatabaseName
            // 
            this.barDatabaseName.Caption = "Database:";
            this.barDatabaseName.Id = 40;
            this.barDatabaseName.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.barDatabaseName.ItemAppearance.Normal.Options.UseFont = true;
            this.barDatabaseName.Name = "barDatabaseName";
            this.barDatabaseName.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "barEditItem2";
            this.barEditItem2.Edit = this.repositoryItemImageComboBox1;
            this.barEditItem2.Id = 41;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // btnNetworks
            // 
            this.btnNetworks.Caption = "Network";
            this.btnNetworks.Id = 42;
            this.btnNetworks.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.network_new_16x16;
            this.btnNetworks.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.network_32x32;
            this.btnNetworks.Name = "btnNetworks";
            this.btnNetworks.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnNetworks.ItemClick += new ItemClickEventHandler(this.BNetworksItemClick);
            // 
            // bOperatorLogout
            // 
            this.bOperatorLogout.Caption = "Logout";
            this.bOperatorLogout.Id = 43;
            this.bOperatorLogout.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.logout_16x16;
            this.bOperatorLogout.Name = "bOperatorLogout";
            this.bOperatorLogout.ItemClick += new ItemClickEventHandler(this.BOperatorLogoutItemClick);
            // 
            // btnSynchronize
            // 
            this.btnSynchronize.Caption = "Synchronize";
            this.btnSynchronize.Id = 44;
            this.btnSynchronize.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.synchronize_success_32x32;
            this.btnSynchronize.Name = "btnSynchronize";
            this.btnSynchronize.ItemClick += new ItemClickEventHandler(this.BtnSynchronizeItemClick);
            // 
            // bShowPendingChanges
            // 
            this.bShowPendingChanges.Caption = "Pending changes";
            this.bShowPendingChanges.Id = 45;
            this.bShowPendingChanges.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.unknown_16x16;
            this.bShowPendingChanges.Name = "bShowPendingChanges";
            // 
            // btnEventLogCategories
            // 
            this.btnEventLogCategories.Caption = "Categories";
            this.btnEventLogCategories.Id = 46;
            this.btnEventLogCategories.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.event_log_category_32x32;
            this.btnEventLogCategories.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.event_log_category_32x32;
            this.btnEventLogCategories.Name = "btnEventLogCategories";
            this.btnEventLogCategories.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnEventLogCategories.ItemClick += new ItemClickEventHandler(this.BEventLogCategoriesItemClick);
            // 
            // btnShowNavigationView
            // 
            this.btnShowNavigationView.Caption = "Navigation View";
            this.btnShowNavigationView.Id = 47;
            this.btnShowNavigationView.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.navigation_tree_32x32;
            this.btnShowNavigationView.Name = "btnShowNavigationView";
            toolTipTitleItem2.Text = "Navigation View";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.btnShowNavigationView.SuperTip = superToolTip2;
            this.btnShowNavigationView.ItemClick += new ItemClickEventHandler(this.BShowNavigationViewItemClick);
            // 
            // btnShowStartPageView
            // 
            this.btnShowStartPageView.Caption = "Start Page";
            this.btnShowStartPageView.Id = 48;
            this.btnShowStartPageView.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.start_page_32x32;
            this.btnShowStartPageView.Name = "btnShowStartPageView";
            toolTipTitleItem3.Text = "Start Page";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.btnShowStartPageView.SuperTip = superToolTip3;
            this.btnShowStartPageView.ItemClick += new ItemClickEventHandler(this.BShowStartPageViewItemClick);
            // 
            // btnDefaultValues
            // 
            this.btnDefaultValues.Alignment = BarItemLinkAlignment.Left;
            this.btnDefaultValues.Caption = "Default values";
            this.btnDefaultValues.Id = 49;
            this.btnDefaultValues.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.default_value_32x32;
            this.btnDefaultValues.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.default_value_32x32;
            this.btnDefaultValues.Name = "btnDefaultValues";
            this.btnDefaultValues.ItemClick += new ItemClickEventHandler(this.BDefaultValuesItemClick);
            // 
            // btnEventLogHistory
            // 
            this.btnEventLogHistory.Caption = "History";
            this.btnEventLogHistory.Id = 50;
            this.btnEventLogHistory.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.event_log_history_32x32;
            this.btnEventLogHistory.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.event_log_history_32x32;
            this.btnEventLogHistory.Name = "btnEventLogHistory";
            this.btnEventLogHistory.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnEventLogHistory.ItemClick += new ItemClickEventHandler(this.BEventLogHistoryItemClick);
            // 
            // btnCommunicationServiceStatus
            // 
            this.btnCommunicationServiceStatus.Caption = "Connection service status button";
            this.btnCommunicationServiceStatus.Id = 51;
            this.btnCommunicationServiceStatus.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnCommunicationServiceStatus.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("btnCommunicationServiceStatus.ImageOptions.SvgImage")));
            this.btnCommunicationServiceStatus.ImageOptions.SvgImageSize = new Size(16, 16);
            this.btnCommunicationServiceStatus.ItemAppearance.Disabled.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.btnCommunicationServiceStatus.ItemAppearance.Disabled.Options.UseFont = true;
            this.btnCommunicationServiceStatus.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.btnCommunicationServiceStatus.ItemAppearance.Normal.Options.UseFont = true;
            this.btnCommunicationServiceStatus.Name = "btnCommunicationServiceStatus";
            this.btnCommunicationServiceStatus.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnCommunicationServiceStatus.ItemClick += new ItemClickEventHandler(this.BarSynchronizationServerStatusItemClick);
            // 
            // btnCctvDevices
            // 
            this.btnCctvDevices.Caption = "CCTV Devices";
            this.btnCctvDevices.Id = 52;
            this.btnCctvDevices.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.cctv_device_32x32;
            this.btnCctvDevices.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.cctv_device_32x32;
            this.btnCctvDevices.Name = "btnCctvDevices";
            this.btnCctvDevices.ItemClick += new ItemClickEventHandler(this.BtnCctvDevicesItemClick);
            // 
            // btnVideoLinks
            // 
            this.btnVideoLinks.Caption = "Video links";
            this.btnVideoLinks.Id = 53;
            this.btnVideoLinks.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.video_link_32x32;
            this.btnVideoLinks.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.video_link_32x32;
            this.btnVideoLinks.Name = "btnVideoLinks";
            this.btnVideoLinks.ItemClick += new ItemClickEventHandler(this.BtnVideoLinksItemClick);
            // 
            // btnImageLinks
            // 
            this.btnImageLinks.Caption = "Image links";
            this.btnImageLinks.Id = 54;
            this.btnImageLinks.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.picture_link_32x32;
            this.btnImageLinks.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.picture_link_32x32;
            this.btnImageLinks.Name = "btnImageLinks";
            this.btnImageLinks.ItemClick += new ItemClickEventHandler(this.BtnImageLinksItemClick);
            // 
            // btnDatabaseDump
            // 
            this.btnDatabaseDump.Caption = "Database dump";
            this.btnDatabaseDump.Id = 55;
            this.btnDatabaseDump.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.controller_send_configuration_32x32;
            this.btnDatabaseDump.Name = "btnDatabaseDump";
            this.btnDatabaseDump.ItemClick += new ItemClickEventHandler(this.BtnDatabaseDumpItemClick);
            // 
            // btnGraphicsMap
            // 
            this.btnGraphicsMap.Caption = "Object Map";
            this.btnGraphicsMap.Id = 56;
            this.btnGraphicsMap.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.object_plan_32x32;
            this.btnGraphicsMap.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.object_plan_32x32;
            this.btnGraphicsMap.Name = "btnGraphicsMap";
            this.btnGraphicsMap.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnGraphicsMap.ItemClick += new ItemClickEventHandler(this.BtnGraphicsMapItemClick);
            // 
            // btnObjectMapMonitoring
            // 
            this.btnObjectMapMonitoring.Caption = "Object plan monitoring";
            this.btnObjectMapMonitoring.Id = 57;
            this.btnObjectMapMonitoring.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.object_plan_monitoring_32x32;
            this.btnObjectMapMonitoring.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.object_plan_monitoring_32x32;
            this.btnObjectMapMonitoring.Name = "btnObjectMapMonitoring";
            this.btnObjectMapMonitoring.ItemClick += new ItemClickEventHandler(this.BtnObjectMapMonitoringItemClick);
            // 
            // btnOrganisations
            // 
            this.btnOrganisations.Caption = "Organisations";
            this.btnOrganisations.Id = 58;
            this.btnOrganisations.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.organization_32x32;
            this.btnOrganisations.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.organization_32x32;
            this.btnOrganisations.Name = "btnOrganisations";
            this.btnOrganisations.ItemClick += new ItemClickEventHandler(this.BOrganisationsItemClick);
            // 
            // btnAlarmZones
            // 
            this.btnAlarmZones.Caption = "Alarm Zones";
            this.btnAlarmZones.Id = 59;
            this.btnAlarmZones.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.alarm_zone_32x32;
            this.btnAlarmZones.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.alarm_zone_32x32;
            this.btnAlarmZones.Name = "btnAlarmZones";
            this.btnAlarmZones.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnAlarmZones.ItemClick += new ItemClickEventHandler(this.BAlarmZoneItemClick);
            // 
            // btnEventTypes
            // 
            this.btnEventTypes.Caption = "Event Types";
            this.btnEventTypes.Id = 60;
            this.btnEventTypes.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.event_type_32x32;
            this.btnEventTypes.Name = "btnEventTypes";
            this.btnEventTypes.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnEventTypes.ItemClick += new ItemClickEventHandler(this.BtnEventTypesItemClick);
            // 
            // btnNormal
            // 
            this.btnNormal.Alignment = BarItemLinkAlignment.Right;
            this.btnNormal.ButtonStyle = BarButtonStyle.Check;
            this.btnNormal.Down = true;
            this.btnNormal.Id = 61;
            this.btnNormal.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.compact_view_32x32;
            this.btnNormal.Name = "btnNormal";
            this.btnNormal.ItemClick += new ItemClickEventHandler(this.BtnNormalViewItemClick);
            // 
            // btnCompact
            // 
            this.btnCompact.Alignment = BarItemLinkAlignment.Left;
            this.btnCompact.ButtonStyle = BarButtonStyle.Check;
            this.btnCompact.Id = 62;
            this.btnCompact.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.full_view_32x32;
            this.btnCompact.Name = "btnCompact";
            this.btnCompact.ItemClick += new ItemClickEventHandler(this.BtnCompactViewItemClick);
            // 
            // btnFingerprintDevices
            // 
            this.btnFingerprintDevices.Caption = "Fingerprint Devices";
            this.btnFingerprintDevices.Id = 63;
            this.btnFingerprintDevices.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.fingerprint_device_32x32;
            this.btnFingerprintDevices.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.fingerprint_device_32x32;
            this.btnFingerprintDevices.Name = "btnFingerprintDevices";
            this.btnFingerprintDevices.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnFingerprintDevices.ItemClick += new ItemClickEventHandler(this.BtnRFTDevicesItemClick);
            // 
            // BtnAccessUserVisitors
            // 
            this.BtnAccessUserVisitors.Caption = "Visitors";
            this.BtnAccessUserVisitors.Id = 64;
            this.BtnAccessUserVisitors.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.visitor_16x16_color;
            this.BtnAccessUserVisitors.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.v003_32;
            this.BtnAccessUserVisitors.Name = "BtnAccessUserVisitors";
            this.BtnAccessUserVisitors.ItemClick += new ItemClickEventHandler(this.BAccessUserVisitorsItemClick);
            // 
            // btnAuthenticationPolicies
            // 
            this.btnAuthenticationPolicies.Caption = "Authentication Policies";
            this.btnAuthenticationPolicies.Id = 65;
            this.btnAuthenticationPolicies.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.authentication_policy_32x32;
            this.btnAuthenticationPolicies.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.authentication_policy_32x32;
            this.btnAuthenticationPolicies.Name = "btnAuthenticationPolicies";
            this.btnAuthenticationPolicies.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnAuthenticationPolicies.ItemClick += new ItemClickEventHandler(this.BAuthenticationPoliciesItemClick);
            // 
            // btnAttendanceZones
            // 
            this.btnAttendanceZones.Caption = "Attendance Zones";
            this.btnAttendanceZones.Id = 66;
            this.btnAttendanceZones.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.attendance_zone_32x32;
            this.btnAttendanceZones.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.attendance_zone_32x32;
            this.btnAttendanceZones.Name = "btnAttendanceZones";
            this.btnAttendanceZones.ItemClick += new ItemClickEventHandler(this.BtnAttendanceZonesItemClick);
            // 
            // btnAttendanceReport
            // 
            this.btnAttendanceReport.Caption = "Attendance Report";
            this.btnAttendanceReport.Id = 67;
            this.btnAttendanceReport.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.attendance_report_32x32;
            this.btnAttendanceReport.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.attendance_report_32x32;
            this.btnAttendanceReport.Name = "btnAttendanceReport";
            this.btnAttendanceReport.ItemClick += new ItemClickEventHandler(this.BtnAttendanceReportItemClick);
            // 
            // btnAuthenticationFactorType
            // 
            this.btnAuthenticationFactorType.Caption = "Authentication Factor Types";
            this.btnAuthenticationFactorType.Id = 68;
            this.btnAuthenticationFactorType.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.authentication_factor_type_16x161;
            this.btnAuthenticationFactorType.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.authentication_factor_type_32x32;
            this.btnAuthenticationFactorType.Name = "btnAuthenticationFactorType";
            this.btnAuthenticationFactorType.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnAuthenticationFactorType.ItemClick += new ItemClickEventHandler(this.BtnAuthenticationFactorTypeItemClick);
            // 
            // btnAccessPoints
            // 
            this.btnAccessPoints.Caption = "Access Points";
            this.btnAccessPoints.Id = 69;
            this.btnAccessPoints.Name = "btnAccessPoints";
            this.btnAccessPoints.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnAccessPoints.ItemClick += new ItemClickEventHandler(this.BAccessPointsItemClick);
            // 
            // btnAccessDoors
            // 
            this.btnAccessDoors.Caption = "Access Doors";
            this.btnAccessDoors.Id = 70;
            this.btnAccessDoors.Name = "btnAccessDoors";
            this.btnAccessDoors.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnAccessDoors.ItemClick += new ItemClickEventHandler(this.BAccessDoorsItemClick);
            // 
            // btnOperatorActivityLog
            // 
            this.btnOperatorActivityLog.Caption = "Operators acitivities logs";
            this.btnOperatorActivityLog.Id = 71;
            this.btnOperatorActivityLog.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.operator_activity_log_32x32;
            this.btnOperatorActivityLog.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.operator_activity_log_32x32;
            this.btnOperatorActivityLog.Name = "btnOperatorActivityLog";
            this.btnOperatorActivityLog.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnOperatorActivityLog.ItemClick += new ItemClickEventHandler(this.BActivietiesLogsItemClick);
            // 
            // btnOperatorSession
            // 
            this.btnOperatorSession.Caption = "Operators session";
            this.btnOperatorSession.Id = 127;
            this.btnOperatorSession.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.operator_session_32x32;
            this.btnOperatorSession.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.operator_session_32x32;
            this.btnOperatorSession.Name = "btnOperatorSession";
            this.btnOperatorSession.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnOperatorSession.ItemClick += new ItemClickEventHandler(this.BOperatorSessionItemClick);
            // 
            // btnAutomationPoints
            // 
            this.btnAutomationPoints.Caption = "Automation";
            this.btnAutomationPoints.Id = 72;
            this.btnAutomationPoints.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.automation_point_16x16_color;
            this.btnAutomationPoints.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.automation_point_32x32;
            this.btnAutomationPoints.Name = "btnAutomationPoints";
            this.btnAutomationPoints.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnAutomationPoints.ItemClick += new ItemClickEventHandler(this.BarButtonItemAutomationItemClick);
            // 
            // btnAccessDoorGroups
            // 
            this.btnAccessDoorGroups.Caption = "Access Door Groups";
            this.btnAccessDoorGroups.Id = 73;
            this.btnAccessDoorGroups.Name = "btnAccessDoorGroups";
            this.btnAccessDoorGroups.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnAccessDoorGroups.ItemClick += new ItemClickEventHandler(this.BtnAccessDoorGroupsItemClick);
            // 
            // btnAutomationPointGroups
            // 
            this.btnAutomationPointGroups.Caption = "Automaion Point  Groups";
            this.btnAutomationPointGroups.Id = 74;
            this.btnAutomationPointGroups.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.automation_point_group_16x16_color;
            this.btnAutomationPointGroups.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.automation_point_group_32x32;
            this.btnAutomationPointGroups.Name = "btnAutomationPointGroups";
            this.btnAutomationPointGroups.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnAutomationPointGroups.ItemClick += new ItemClickEventHandler(this.BtnAutomationPointGroupsItemClick);
            // 
            // btnFindFactor
            // 
            this.btnFindFactor.Caption = "Find Factor";
            this.btnFindFactor.Id = 75;
            this.btnFindFactor.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.find_authentication_factor_32x32;
            this.btnFindFactor.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.find_authentication_factor_32x32;
            this.btnFindFactor.Name = "btnFindFactor";
            this.btnFindFactor.ItemClick += new ItemClickEventHandler(this.BtnFindFactorItemClick);
            // 
            // btnDevicesSynchronizationStatus
            // 
            this.btnDevicesSynchronizationStatus.Caption = "Controllers synchronization status button";
            this.btnDevicesSynchronizationStatus.Id = 76;
            this.btnDevicesSynchronizationStatus.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnDevicesSynchronizationStatus.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("btnDevicesSynchronizationStatus.ImageOptions.SvgImage")));
            this.btnDevicesSynchronizationStatus.ImageOptions.SvgImageSize = new Size(16, 16);
            this.btnDevicesSynchronizationStatus.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.btnDevicesSynchronizationStatus.ItemAppearance.Normal.Options.UseFont = true;
            this.btnDevicesSynchronizationStatus.Name = "btnDevicesSynchronizationStatus";
            this.btnDevicesSynchronizationStatus.ItemClick += new ItemClickEventHandler(this.BtnDevicesSynchronizationStatusItemClick);
            // 
            // btnAccessRightsGroups
            // 
            this.btnAccessRightsGroups.Caption = "Access Rights Groups";
            this.btnAccessRightsGroups.Id = 77;
            this.btnAccessRightsGroups.Name = "btnAccessRightsGroups";
            this.btnAccessRightsGroups.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnAccessRightsGroups.ItemClick += new ItemClickEventHandler(this.BtnAccessRightsGroupsItemClick);
            // 
            // btnShowCustomFieldDefinitions
            // 
            this.btnShowCustomFieldDefinitions.Caption = "Custom fields definition";
            this.btnShowCustomFieldDefinitions.Id = 78;
            this.btnShowCustomFieldDefinitions.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.custom_fields_32x32;
            this.btnShowCustomFieldDefinitions.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.custom_fields_32x32;
            this.btnShowCustomFieldDefinitions.Name = "btnShowCustomFieldDefinitions";
            this.btnShowCustomFieldDefinitions.ItemClick += new ItemClickEventHandler(this.BtnCustomFieldDefinitionsItemClick);
            // 
            // btnCardBox
            // 
            this.btnCardBox.Caption = "Card Box";
            this.btnCardBox.Id = 79;
            this.btnCardBox.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.card_box_16x16;
            this.btnCardBox.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.card_box_32x32;
            this.btnCardBox.Name = "btnCardBox";
            this.btnCardBox.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnCardBox.ItemClick += new ItemClickEventHandler(this.BtnCardBoxItemClick);
            // 
            // btnAttendanceMonitor
            // 
            this.btnAttendanceMonitor.Caption = "Attendance Monitor";
            this.btnAttendanceMonitor.Id = 80;
            this.btnAttendanceMonitor.Name = "btnAttendanceMonitor";
            this.btnAttendanceMonitor.ItemClick += new ItemClickEventHandler(this.BtnAttendanceMonitorItemClick);
            // 
            // btnLicensingServiceStatus
            // 
            this.btnLicensingServiceStatus.Caption = "Licensing service status button";
            this.btnLicensingServiceStatus.Id = 81;
            this.btnLicensingServiceStatus.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnLicensingServiceStatus.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("btnLicensingServiceStatus.ImageOptions.SvgImage")));
            this.btnLicensingServiceStatus.ImageOptions.SvgImageSize = new Size(16, 16);
            this.btnLicensingServiceStatus.ItemAppearance.Disabled.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.btnLicensingServiceStatus.ItemAppearance.Disabled.Options.UseFont = true;
            this.btnLicensingServiceStatus.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.btnLicensingServiceStatus.ItemAppearance.Normal.Options.UseFont = true;
            this.btnLicensingServiceStatus.Name = "btnLicensingServiceStatus";
            this.btnLicensingServiceStatus.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnLicensingServiceStatus.ItemClick += new ItemClickEventHandler(this.BtnLicensingServiceStatusItemClick);
            // 
            // btnCctvLiveView
            // 
            this.btnCctvLiveView.Caption = "Live View";
            this.btnCctvLiveView.Id = 84;
            this.btnCctvLiveView.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.cctv_live_view_32x32;
            this.btnCctvLiveView.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.cctv_live_view_32x32;
            this.btnCctvLiveView.Name = "btnCctvLiveView";
            this.btnCctvLiveView.ItemClick += new ItemClickEventHandler(this.BtnCctvLiveViewItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 85;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // btnEntryCreator
            // 
            this.btnEntryCreator.Caption = "Entry Creator";
            this.btnEntryCreator.Id = 10;
            this.btnEntryCreator.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.v129_32;
            this.btnEntryCreator.Name = "btnEntryCreator";
            this.btnEntryCreator.ItemClick += new ItemClickEventHandler(this.BtnEntryCreatorItemClick);
            // 
            // btnShowSystemSettingsEditView
            // 
            this.btnShowSystemSettingsEditView.Caption = "System settings";
            this.btnShowSystemSettingsEditView.Id = 86;
            this.btnShowSystemSettingsEditView.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.configuration_32x32;
            this.btnShowSystemSettingsEditView.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.configuration_32x32;
            this.btnShowSystemSettingsEditView.Name = "btnShowSystemSettingsEditView";
            this.btnShowSystemSettingsEditView.ItemClick += new ItemClickEventHandler(this.BtnShowSystemSettingsEditViewItemClick);
            // 
            // btnEntryMonitor
            // 
            this.btnEntryMonitor.Caption = "Entry Monitor";
            this.btnEntryMonitor.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnEntryMonitor.Id = 87;
            this.btnEntryMonitor.Name = "btnEntryMonitor";
            this.btnEntryMonitor.ItemClick += new ItemClickEventHandler(this.BtnEntryMonitorItemClick);
            // 
            // btnEventLogFilters
            // 
            this.btnEventLogFilters.Caption = "Filters";
            this.btnEventLogFilters.Id = 88;
            this.btnEventLogFilters.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.event_log_filter_32x32;
            this.btnEventLogFilters.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.event_log_filter_32x32;
            this.btnEventLogFilters.Name = "btnEventLogFilters";
            this.btnEventLogFilters.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnEventLogFilters.ItemClick += new ItemClickEventHandler(this.BtnEventLogFiltersItemClick);
            // 
            // btnTAStatusMonitor
            // 
            this.btnTAStatusMonitor.Caption = "T&A Status Monitor";
            this.btnTAStatusMonitor.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnTAStatusMonitor.Id = 89;
            this.btnTAStatusMonitor.Name = "btnTAStatusMonitor";
            this.btnTAStatusMonitor.ItemClick += new ItemClickEventHandler(this.BtnTAStatusMonitorItemClick);
            // 
            // progressFrequencyOfEventsOccurrence
            // 
            this.progressFrequencyOfEventsOccurrence.CaptionAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.progressFrequencyOfEventsOccurrence.Edit = this.repositoryItemProgressBar1;
            this.progressFrequencyOfEventsOccurrence.EditValue = "0";
            this.progressFrequencyOfEventsOccurrence.EditWidth = 82;
            this.progressFrequencyOfEventsOccurrence.Id = 90;
            this.progressFrequencyOfEventsOccurrence.ItemAppearance.Hovered.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.progressFrequencyOfEventsOccurrence.ItemAppearance.Hovered.Options.UseFont = true;
            this.progressFrequencyOfEventsOccurrence.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.progressFrequencyOfEventsOccurrence.ItemAppearance.Normal.Options.UseFont = true;
            this.progressFrequencyOfEventsOccurrence.Name = "progressFrequencyOfEventsOccurrence";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Appearance.BackColor = Color.Transparent;
            this.repositoryItemProgressBar1.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemProgressBar1.EndColor = Color.DarkBlue;
            this.repositoryItemProgressBar1.LookAndFeel.Style = LookAndFeelStyle.Flat;
            this.repositoryItemProgressBar1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repositoryItemProgressBar1.Maximum = 8;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.PercentView = false;
            this.repositoryItemProgressBar1.StartColor = Color.LightSteelBlue;
            this.repositoryItemProgressBar1.Step = 1;
            // 
            // btnClearEventLog
            // 
            this.btnClearEventLog.Caption = "Clear Event Log";
            this.btnClearEventLog.Id = 91;
            this.btnClearEventLog.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.event_log_clear_32x32;
            this.btnClearEventLog.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.event_log_clear_32x32;
            this.btnClearEventLog.Name = "btnClearEventLog";
            this.btnClearEventLog.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnClearEventLog.ItemClick += new ItemClickEventHandler(this.BtnClearEventLogItemClick);
            // 
            // btnCompositeCommand
            // 
            this.btnCompositeCommand.Caption = "Composite Commands";
            this.btnCompositeCommand.Id = 92;
            this.btnCompositeCommand.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.composite_command_32x32;
            this.btnCompositeCommand.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.composite_command_32x32;
            this.btnCompositeCommand.Name = "btnCompositeCommand";
            this.btnCompositeCommand.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnCompositeCommand.ItemClick += new ItemClickEventHandler(this.BtnCompositeCommandItemClick);
            // 
            // btnPerimeterZones
            // 
            this.btnPerimeterZones.Caption = "Perimeter zones";
            this.btnPerimeterZones.Id = 94;
            this.btnPerimeterZones.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.perimeter_zone_16x16_color;
            this.btnPerimeterZones.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.perimeter_zone_32x32;
            this.btnPerimeterZones.Name = "btnPerimeterZones";
            this.btnPerimeterZones.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnPerimeterZones.ItemClick += new ItemClickEventHandler(this.BtnPerimeterZonesItemClick);
            // 
            // btnShowCreatePersonWizard
            // 
            this.btnShowCreatePersonWizard.Caption = "Create Person Wizard";
            this.btnShowCreatePersonWizard.Id = 95;
            this.btnShowCreatePersonWizard.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.person_create_wiazrd_16x16;
            this.btnShowCreatePersonWizard.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.v177_32;
            this.btnShowCreatePersonWizard.Name = "btnShowCreatePersonWizard";
            this.btnShowCreatePersonWizard.ItemClick += new ItemClickEventHandler(this.BtnShowCreatePersonWizardItemClick);
            // 
            // btnShowUpdatePersonWizard
            // 
            this.btnShowUpdatePersonWizard.Caption = "Update Person Wizard";
            this.btnShowUpdatePersonWizard.Id = 96;
            this.btnShowUpdatePersonWizard.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.v179_32;
            this.btnShowUpdatePersonWizard.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.v179_32;
            this.btnShowUpdatePersonWizard.Name = "btnShowUpdatePersonWizard";
            this.btnShowUpdatePersonWizard.ItemClick += new ItemClickEventHandler(this.BtnShowUpdatePersonWizardItemClick);
            // 
            // btnShowDeletePersonWizard
            // 
            this.btnShowDeletePersonWizard.Caption = "Delete Person Wizard";
            this.btnShowDeletePersonWizard.Id = 97;
            this.btnShowDeletePersonWizard.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.v178_32;
            this.btnShowDeletePersonWizard.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.v178_32;
            this.btnShowDeletePersonWizard.Name = "btnShowDeletePersonWizard";
            this.btnShowDeletePersonWizard.ItemClick += new ItemClickEventHandler(this.BtnShowDeletePersonWizardItemClick);
            // 
            // btnShowCreateFactorsWizard
            // 
            this.btnShowCreateFactorsWizard.Caption = "Create Factors Wizard";
            this.btnShowCreateFactorsWizard.Id = 98;
            this.btnShowCreateFactorsWizard.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.credential_wizard_16x16;
            this.btnShowCreateFactorsWizard.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.v180_32;
            this.btnShowCreateFactorsWizard.Name = "btnShowCreateFactorsWizard";
            this.btnShowCreateFactorsWizard.ItemClick += new ItemClickEventHandler(this.BtnShowCreateFactorsWizardItemClick);
            // 
            // btnShowCreateEntryWizard
            // 
            this.btnShowCreateEntryWizard.Caption = "Create Entry Wizard";
            this.btnShowCreateEntryWizard.Id = 99;
            this.btnShowCreateEntryWizard.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.v129_32;
            this.btnShowCreateEntryWizard.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.v129_32;
            this.btnShowCreateEntryWizard.Name = "btnShowCreateEntryWizard";
            this.btnShowCreateEntryWizard.ItemClick += new ItemClickEventHandler(this.BtnShowCreateEntryWizardItemClick);
            // 
            // btnShowCreateControllerWizard
            // 
            this.btnShowCreateControllerWizard.Caption = "Create Controller Wizard";
            this.btnShowCreateControllerWizard.Id = 9;
            this.btnShowCreateControllerWizard.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.v181_32;
            this.btnShowCreateControllerWizard.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.v181_32;
            this.btnShowCreateControllerWizard.Name = "btnShowCreateControllerWizard";
            this.btnShowCreateControllerWizard.ItemClick += new ItemClickEventHandler(this.BtnShowCreateControllerWizardItemClick);
            // 
            // btnBasicAccessRights
            // 
            this.btnBasicAccessRights.Caption = "Basic Access Rights";
            this.btnBasicAccessRights.Id = 100;
            this.btnBasicAccessRights.Name = "btnBasicAccessRights";
            this.btnBasicAccessRights.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnBasicAccessRights.ItemClick += new ItemClickEventHandler(this.BtnBasicAccessRightsItemClick);
            // 
            // btnRemoteSupport
            // 
            this.btnRemoteSupport.Caption = "Remote support";
            this.btnRemoteSupport.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnRemoteSupport.Id = 101;
            this.btnRemoteSupport.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.support_32x32;
            this.btnRemoteSupport.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.support_32x32;
            this.btnRemoteSupport.Name = "btnRemoteSupport";
            this.btnRemoteSupport.ItemClick += new ItemClickEventHandler(this.BtnRemoteSupportItemClick);
            // 
            // btnDoorsMonitor
            // 
            this.btnDoorsMonitor.Caption = "Doors Monitor";
            this.btnDoorsMonitor.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnDoorsMonitor.Id = 102;
            this.btnDoorsMonitor.Name = "btnDoorsMonitor";
            this.btnDoorsMonitor.ItemClick += new ItemClickEventHandler(this.BtnDoorsMonitorItemClick);
            // 
            // btnVirtualControllerServers
            // 
            this.btnVirtualControllerServers.Caption = "Virtual Controllers";
            this.btnVirtualControllerServers.Id = 103;
            this.btnVirtualControllerServers.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.V183_16x16;
            this.btnVirtualControllerServers.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.V183_32x32;
            this.btnVirtualControllerServers.Name = "btnVirtualControllerServers";
            this.btnVirtualControllerServers.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnVirtualControllerServers.ItemClick += new ItemClickEventHandler(this.BtnVirtualControllersItemClick);
            // 
            // btnProducts
            // 
            this.btnProducts.Caption = "Products";
            this.btnProducts.Id = 104;
            this.btnProducts.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.V184_16x16_color;
            this.btnProducts.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.V184_32x32;
            this.btnProducts.Name = "btnProducts";
            this.btnProducts.ItemClick += new ItemClickEventHandler(this.BtnProductsItemClick);
            // 
            // btnPosTerminal
            // 
            this.btnPosTerminal.Caption = "POS Terminals";
            this.btnPosTerminal.Id = 105;
            this.btnPosTerminal.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.V185_16x16_color;
            this.btnPosTerminal.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.V185_32x32;
            this.btnPosTerminal.Name = "btnPosTerminal";
            this.btnPosTerminal.ItemClick += new ItemClickEventHandler(this.BtnPosTerminalItemClick);
            // 
            // btnHireTerminal
            // 
            this.btnHireTerminal.Caption = "Hire Terminals";
            this.btnHireTerminal.Id = 106;
            this.btnHireTerminal.Name = "btnHireTerminal";
            this.btnHireTerminal.ItemClick += new ItemClickEventHandler(this.BtnHireTerminalItemClick);
            // 
            // BtnAccessUserAssetTypes
            // 
            this.BtnAccessUserAssetTypes.Caption = "Access User Asset Types";
            this.BtnAccessUserAssetTypes.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnAccessUserAssetTypes.Id = 107;
            this.BtnAccessUserAssetTypes.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.asset_type_16x16_color;
            this.BtnAccessUserAssetTypes.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.asset_type_32x32;
            this.BtnAccessUserAssetTypes.Name = "BtnAccessUserAssetTypes";
            this.BtnAccessUserAssetTypes.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.BtnAccessUserAssetTypes.ItemClick += new ItemClickEventHandler(this.BAccessUserAssetTypesItemClick);
            // 
            // btnOperator
            // 
            this.btnOperator.Alignment = BarItemLinkAlignment.Right;
            this.btnOperator.Caption = "Operator:";
            this.btnOperator.Id = 108;
            this.btnOperator.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.operator_32x32;
            this.btnOperator.ItemAppearance.Disabled.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.btnOperator.ItemAppearance.Disabled.Options.UseFont = true;
            this.btnOperator.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.btnOperator.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOperator.Name = "btnOperator";
            this.btnOperator.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.BtnOperatorListItemClick);
            // 
            // btnAutomationPointsMonitor
            // 
            this.btnAutomationPointsMonitor.Caption = "Automation Points Monitor";
            this.btnAutomationPointsMonitor.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnAutomationPointsMonitor.Id = 109;
            this.btnAutomationPointsMonitor.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.automation_points_monitor_32x32;
            this.btnAutomationPointsMonitor.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.automation_points_monitor_32x32;
            this.btnAutomationPointsMonitor.Name = "btnAutomationPointsMonitor";
            this.btnAutomationPointsMonitor.ItemClick += new ItemClickEventHandler(this.BtnAutomationPointsMonitorItemClick);
            // 
            // btnAlarmZonesMonitor
            // 
            this.btnAlarmZonesMonitor.Caption = "Alarm Zones Monitor";
            this.btnAlarmZonesMonitor.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnAlarmZonesMonitor.Id = 110;
            this.btnAlarmZonesMonitor.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.alarm_zones_monitor_32x32;
            this.btnAlarmZonesMonitor.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.alarm_zones_monitor_32x32;
            this.btnAlarmZonesMonitor.Name = "btnAlarmZonesMonitor";
            this.btnAlarmZonesMonitor.ItemClick += new ItemClickEventHandler(this.BtnAlarmZonesMonitorItemClick);
            // 
            // btnRemoteAuthorization
            // 
            this.btnRemoteAuthorization.Caption = "Remote authorization";
            this.btnRemoteAuthorization.Id = 111;
            this.btnRemoteAuthorization.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.remote_authorization_monitore_32x32;
            this.btnRemoteAuthorization.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.remote_authorization_monitore_32x32;
            this.btnRemoteAuthorization.Name = "btnRemoteAuthorization";
            this.btnRemoteAuthorization.ItemClick += new ItemClickEventHandler(this.BtnRemoteAuthorizationItemClick);
            // 
            // btnHotelRoomsMonitor
            // 
            this.btnHotelRoomsMonitor.Caption = "Hotel Rooms Monitor";
            this.btnHotelRoomsMonitor.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnHotelRoomsMonitor.Id = 112;
            this.btnHotelRoomsMonitor.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.hotel_rooms_monitor_16x16_color;
            this.btnHotelRoomsMonitor.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.hotel_rooms_monitor_32x32;
            this.btnHotelRoomsMonitor.Name = "btnHotelRoomsMonitor";
            this.btnHotelRoomsMonitor.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.btnHotelRoomsMonitor.ItemClick += new ItemClickEventHandler(this.BtnHotelRoomsMonitorItemClick);
            // 
            // btnCardTemplate
            // 
            this.btnCardTemplate.Caption = "Card Template";
            this.btnCardTemplate.Id = 113;
            this.btnCardTemplate.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.card_template_32x32;
            this.btnCardTemplate.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.card_template_32x32;
            this.btnCardTemplate.Name = "btnCardTemplate";
            this.btnCardTemplate.ItemClick += new ItemClickEventHandler(this.BtnCardTemplateItemClick);
            // 
            // btnRemoteAuthorizationHistory
            // 
            this.btnRemoteAuthorizationHistory.Caption = "History";
            this.btnRemoteAuthorizationHistory.Id = 114;
            this.btnRemoteAuthorizationHistory.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.remote_authorization_16x16;
            this.btnRemoteAuthorizationHistory.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.remote_authorization_32x32;
            this.btnRemoteAuthorizationHistory.Name = "btnRemoteAuthorizationHistory";
            this.btnRemoteAuthorizationHistory.ItemClick += new ItemClickEventHandler(this.BtnRemoteAuthorizationHistoryItemClick);
            // 
            // btnControlersCommunicationStatus
            // 
            this.btnControlersCommunicationStatus.Caption = "Controllers Comminucation Status";
            this.btnControlersCommunicationStatus.Id = 115;
            this.btnControlersCommunicationStatus.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("btnControlersCommunicationStatus.ImageOptions.SvgImage")));
            this.btnControlersCommunicationStatus.ImageOptions.SvgImageSize = new Size(16, 16);
            this.btnControlersCommunicationStatus.ItemAppearance.Normal.FontStyleDelta = FontStyle.Bold;
            this.btnControlersCommunicationStatus.ItemAppearance.Normal.Options.UseFont = true;
            this.btnControlersCommunicationStatus.Name = "btnControlersCommunicationStatus";
            this.btnControlersCommunicationStatus.ItemClick += new ItemClickEventHandler(this.BtnControlersCommunicationStatusItemClick);
            // 
            // btnShowCreateVisitorWizard
            // 
            this.btnShowCreateVisitorWizard.Caption = "Create Visitor Wizard";
            this.btnShowCreateVisitorWizard.Id = 116;
            this.btnShowCreateVisitorWizard.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.v198_32;
            this.btnShowCreateVisitorWizard.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.v198_32;
            this.btnShowCreateVisitorWizard.Name = "btnShowCreateVisitorWizard";
            this.btnShowCreateVisitorWizard.ItemClick += new ItemClickEventHandler(this.BtnShowCreateVisitorWizardItemClick);
            // 
            // btnShowDeleteVisitorWizard
            // 
            this.btnShowDeleteVisitorWizard.Caption = "Delete Visitor Vizard";
            this.btnShowDeleteVisitorWizard.Id = 118;
            this.btnShowDeleteVisitorWizard.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.v199_32;
            this.btnShowDeleteVisitorWizard.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.v199_32;
            this.btnShowDeleteVisitorWizard.Name = "btnShowDeleteVisitorWizard";
            this.btnShowDeleteVisitorWizard.ItemClick += new ItemClickEventHandler(this.BtnShowDeleteVisitorWizardItemClick);
            // 
            // btnShowSmtpSettingsView
            // 
            this.btnShowSmtpSettingsView.Caption = "SMTP Settings";
            this.btnShowSmtpSettingsView.Id = 119;
            this.btnShowSmtpSettingsView.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.ExternalAccount_Smtp_32x32;
            this.btnShowSmtpSettingsView.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.ExternalAccount_Smtp_32x32;
            this.btnShowSmtpSettingsView.Name = "btnShowSmtpSettingsView";
            this.btnShowSmtpSettingsView.ItemClick += new ItemClickEventHandler(this.BtnSmtpSettingItemClick);
            // 
            // btnIntegraTerminal
            // 
            this.btnIntegraTerminal.Caption = "Integra Terminals";
            this.btnIntegraTerminal.Id = 120;
            this.btnIntegraTerminal.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.integra_terminal_32X32;
            this.btnIntegraTerminal.Name = "btnIntegraTerminal";
            this.btnIntegraTerminal.ItemClick += new ItemClickEventHandler(this.BtnIntegraTerminalItemClick);
            // 
            // btnShowTaEntryFormatsView
            // 
            this.btnShowTaEntryFormatsView.Caption = "TA Entry Formats";
            this.btnShowTaEntryFormatsView.Id = 2;
            this.btnShowTaEntryFormatsView.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.time_attendance_format_32x32;
            this.btnShowTaEntryFormatsView.Name = "btnShowTaEntryFormatsView";
            this.btnShowTaEntryFormatsView.ItemClick += new ItemClickEventHandler(this.btnShowTaEntryFormatsView_ItemClick);
            // 
            // btnShowSmsGateView
            // 
            this.btnShowSmsGateView.Caption = "SMS Gates";
            this.btnShowSmsGateView.Id = 115;
            this.btnShowSmsGateView.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.ExternalAccount_Sms_32x32;
            this.btnShowSmsGateView.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.ExternalAccount_Sms_32x32;
            this.btnShowSmsGateView.Name = "btnShowSmsGateView";
            this.btnShowSmsGateView.ItemClick += new ItemClickEventHandler(this.BtnShowSmsGateViewItemClick);
            // 
            // btnShowTcpSettingsView
            // 
            this.btnShowTcpSettingsView.Caption = "TCP Settings";
            this.btnShowTcpSettingsView.Id = 118;
            this.btnShowTcpSettingsView.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.ExternalAccount_Tcp_32x32;
            this.btnShowTcpSettingsView.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.ExternalAccount_Tcp_32x32;
            this.btnShowTcpSettingsView.Name = "btnShowTcpSettingsView";
            this.btnShowTcpSettingsView.ItemClick += new ItemClickEventHandler(this.BtnShowTcpSettingsViewItemClick);
            // 
            // btnOtisTerminal
            // 
            this.btnOtisTerminal.Caption = "OTIS Terminal (DEC)";
            this.btnOtisTerminal.Id = 119;
            this.btnOtisTerminal.Name = "btnOtisTerminal";
            this.btnOtisTerminal.ItemClick += new ItemClickEventHandler(this.BtnOtisTerminalItemClick);
            // 
            // btnOtisFloors
            // 
            this.btnOtisFloors.Caption = "Floors";
            this.btnOtisFloors.Id = 120;
            this.btnOtisFloors.Name = "btnOtisFloors";
            this.btnOtisFloors.ItemClick += new ItemClickEventHandler(this.BtnOtisFloorsItemClick);
            // 
            // btnGalaxyTerminal
            // 
            this.btnGalaxyTerminal.Caption = "Galaxy Terminals";
            this.btnGalaxyTerminal.Id = 121;
            this.btnGalaxyTerminal.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.integra_terminal_32X32;
            this.btnGalaxyTerminal.Name = "btnGalaxyTerminal";
            this.btnGalaxyTerminal.ItemClick += new ItemClickEventHandler(this.BtnGalaxyTerminalItemClick);
            // 
            // btnShowHttpSettingsView
            // 
            this.btnShowHttpSettingsView.Caption = "HTTP Settings";
            this.btnShowHttpSettingsView.Id = 123;
            this.btnShowHttpSettingsView.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.ExternalAccount_Http_32x32;
            this.btnShowHttpSettingsView.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.ExternalAccount_Http_32x32;
            this.btnShowHttpSettingsView.Name = "btnShowHttpSettingsView";
            this.btnShowHttpSettingsView.ItemClick += new ItemClickEventHandler(this.BtnShowHttpSettingsView_ItemClick);
            // 
            // btnShowPrinterSettingsView
            // 
            this.btnShowPrinterSettingsView.Caption = "Printer Settings";
            this.btnShowPrinterSettingsView.Id = 124;
            this.btnShowPrinterSettingsView.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.Printers32x32;
            this.btnShowPrinterSettingsView.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.Printers32x32;
            this.btnShowPrinterSettingsView.LargeWidth = 86;
            this.btnShowPrinterSettingsView.Name = "btnShowPrinterSettingsView";
            this.btnShowPrinterSettingsView.ItemClick += new ItemClickEventHandler(this.BtnShowPrinterSettingsView_ItemClick);
            // 
            // btnKeyDepositorTerminal
            // 
            this.btnKeyDepositorTerminal.Caption = "Key Depositors";
            this.btnKeyDepositorTerminal.Id = 125;
            this.btnKeyDepositorTerminal.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.key_depositor16_16_color;
            this.btnKeyDepositorTerminal.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.key_depositor32x32;
            this.btnKeyDepositorTerminal.Name = "btnKeyDepositorTerminal";
            this.btnKeyDepositorTerminal.ItemClick += new ItemClickEventHandler(this.BtnKeyDepositorTerminalItemClick);
            // 
            // btnAssetReturnControlZones
            // 
            this.btnAssetReturnControlZones.Caption = "Asset Return Control Zones";
            this.btnAssetReturnControlZones.Id = 128;
            this.btnAssetReturnControlZones.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.asset_return_control_zone_16x16;
            this.btnAssetReturnControlZones.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.asset_return_control_zone_32x32;
            this.btnAssetReturnControlZones.Name = "btnAssetReturnControlZones";
            this.btnAssetReturnControlZones.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnAssetReturnControlZones.ItemClick += new ItemClickEventHandler(BtnAssetReturnControlZones_ItemClick);
            // 
            // btnGlobalAccessZones
            // 
            this.btnGlobalAccessZones.Caption = "All Users Authorization Zones";
            this.btnGlobalAccessZones.Id = 129;
            this.btnGlobalAccessZones.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.global_access_zone_16x16;
            this.btnGlobalAccessZones.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.global_access_zone_32x32;
            this.btnGlobalAccessZones.Name = "btnGlobalAccessZones";
            this.btnGlobalAccessZones.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnGlobalAccessZones.ItemClick += new ItemClickEventHandler(this.BtnAllUsersAuthorizationZoneItemClick);
            // 
            // btnPortTerminal
            // 
            this.btnPortTerminal.Caption = "PORT Terminal";
            this.btnPortTerminal.Id = 130;
            this.btnPortTerminal.Name = "btnPortTerminal";
            this.btnPortTerminal.ItemClick += new ItemClickEventHandler(this.BtnPortTerminalItemClick);
            // 
            // btnPortProfile
            // 
            this.btnPortProfile.Caption = "PORT Access Profile";
            this.btnPortProfile.Id = 131;
            this.btnPortProfile.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.port_profiles_16x16;
            this.btnPortProfile.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.port_profiles_32x32;
            this.btnPortProfile.Name = "btnPortProfile";
            this.btnPortProfile.ItemClick += new ItemClickEventHandler(this.BtnPortProfile_ItemClick);
            // 
            // btnDirectoryServiceTerminal
            // 
            this.btnDirectoryServiceTerminal.Caption = "Directory Service";
            this.btnDirectoryServiceTerminal.Id = 132;
            this.btnDirectoryServiceTerminal.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.v309_32b;
            this.btnDirectoryServiceTerminal.Name = "btnDirectoryServiceTerminal";
            this.btnDirectoryServiceTerminal.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnDirectoryServiceTerminal.ItemClick += new ItemClickEventHandler(this.BtnDirectoryServiceTerminalItemClick);
            // 
            // btnShowCommunicaitionServers
            // 
            this.btnShowCommunicaitionServers.Caption = "Servers";
            this.btnShowCommunicaitionServers.Id = 133;
            this.btnShowCommunicaitionServers.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.v306a_32;
            this.btnShowCommunicaitionServers.Name = "btnShowCommunicaitionServers";
            this.btnShowCommunicaitionServers.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnShowCommunicaitionServers.ItemClick += new ItemClickEventHandler(this.BtnCommunicationServersClick);
            // 
            // BtnVisitZones
            // 
            this.BtnVisitZones.Caption = "Visit Zones";
            this.BtnVisitZones.Id = 134;
            this.BtnVisitZones.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.v280_32;
            this.BtnVisitZones.Name = "BtnVisitZones";
            this.BtnVisitZones.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.BtnVisitZones.ItemClick += new ItemClickEventHandler(this.BtnVisitZones_ItemClick);
            // 
            // BtnVisitsReport
            // 
            this.BtnVisitsReport.Caption = "Visit Report";
            this.BtnVisitsReport.Id = 135;
            this.BtnVisitsReport.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.v279_32;
            this.BtnVisitsReport.Name = "BtnVisitsReport";
            this.BtnVisitsReport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.BtnVisitsReport.ItemClick += new ItemClickEventHandler(this.BtnVisitsReport_ItemClick);
            // 
            // btnKoneAccessRights
            // 
            this.btnKoneAccessRights.Caption = "Access Rights";
            this.btnKoneAccessRights.Id = 137;
            this.btnKoneAccessRights.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.port_profiles_32x32;
            this.btnKoneAccessRights.Name = "btnKoneAccessRights";
            this.btnKoneAccessRights.ItemClick += new ItemClickEventHandler(this.btnKoneAccessRights_ItemClick);
            // 
            // btnKonePersonCategories
            // 
            this.btnKonePersonCategories.Caption = "Person Categories";
            this.btnKonePersonCategories.Id = 138;
            this.btnKonePersonCategories.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.kone_person_category_32x32;
            this.btnKonePersonCategories.Name = "btnKonePersonCategories";
            this.btnKonePersonCategories.ItemClick += new ItemClickEventHandler(this.btnKonePersonCategories_ItemClick);
            // 
            // btnKoneCallTypes
            // 
            this.btnKoneCallTypes.Caption = "Call Types";
            this.btnKoneCallTypes.Id = 139;
            this.btnKoneCallTypes.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.kone_call_type_32x32;
            this.btnKoneCallTypes.Name = "btnKoneCallTypes";
            this.btnKoneCallTypes.ItemClick += new ItemClickEventHandler(this.btnKoneCallTypes_ItemClick);
            // 
            // btnKoneHomeFloors
            // 
            this.btnKoneHomeFloors.Caption = "Home Floors";
            this.btnKoneHomeFloors.Id = 140;
            this.btnKoneHomeFloors.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.kone_home_floor32x32;
            this.btnKoneHomeFloors.Name = "btnKoneHomeFloors";
            this.btnKoneHomeFloors.ItemClick += new ItemClickEventHandler(this.btnKoneHomeFloors_ItemClick);
            // 
            // btnKoneTimeZones
            // 
            this.btnKoneTimeZones.Caption = "Time Zones";
            this.btnKoneTimeZones.Id = 141;
            this.btnKoneTimeZones.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.schedule_32x32;
            this.btnKoneTimeZones.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.schedule_32x32;
            this.btnKoneTimeZones.Name = "btnKoneTimeZones";
            this.btnKoneTimeZones.ItemClick += new ItemClickEventHandler(this.btnKoneTimeZones_ItemClick);
            // 
            // btnPortTemplate
            // 
            this.btnPortTemplate.Caption = "PORT Template";
            this.btnPortTemplate.Id = 142;
            this.btnPortTemplate.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.unknown_16x16;
            this.btnPortTemplate.Name = "btnPortTemplate";
            this.btnPortTemplate.ItemClick += new ItemClickEventHandler(this.btnPortTemplate_ItemClick);
            // 
            // btnPortMasterGroup
            // 
            this.btnPortMasterGroup.Caption = "PORT Master Groups";
            this.btnPortMasterGroup.Id = 143;
            this.btnPortMasterGroup.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.unknown_16x16;
            this.btnPortMasterGroup.Name = "btnPortMasterGroup";
            this.btnPortMasterGroup.ItemClick += new ItemClickEventHandler(this.btnPortMasterGroup_ItemClick);
            // 
            // btnKoneACIControllerFloors
            // 
            this.btnKoneACIControllerFloors.Caption = "Floors";
            this.btnKoneACIControllerFloors.Id = 144;
            this.btnKoneACIControllerFloors.Name = "btnKoneACIControllerFloors";
            this.btnKoneACIControllerFloors.ItemClick += new ItemClickEventHandler(this.btnKoneGroupControllerFloors_ItemClick);
            // 
            // btnKoneACIControllerGroups
            // 
            this.btnKoneACIControllerGroups.Caption = "Groups";
            this.btnKoneACIControllerGroups.Id = 146;
            this.btnKoneACIControllerGroups.Name = "btnKoneACIControllerGroups";
            this.btnKoneACIControllerGroups.ItemClick += new ItemClickEventHandler(this.btnKoneGroupControllerGroups_ItemClick);
            // 
            // btnKoneACIControllerDops
            // 
            this.btnKoneACIControllerDops.Caption = "DOPs";
            this.btnKoneACIControllerDops.Id = 147;
            this.btnKoneACIControllerDops.Name = "btnKoneACIControllerDops";
            this.btnKoneACIControllerDops.ItemClick += new ItemClickEventHandler(this.btnKoneGroupControllerDops_ItemClick);
            // 
            // btnKoneACIControllerLifts
            // 
            this.btnKoneACIControllerLifts.Caption = "Lifts";
            this.btnKoneACIControllerLifts.Id = 148;
            this.btnKoneACIControllerLifts.Name = "btnKoneACIControllerLifts";
            this.btnKoneACIControllerLifts.ItemClick += new ItemClickEventHandler(this.btnKoneGroupControllerLifts_ItemClick);
            // 
            // btnKoneACIControllerCallTypes
            // 
            this.btnKoneACIControllerCallTypes.Caption = "Call Types";
            this.btnKoneACIControllerCallTypes.Id = 149;
            this.btnKoneACIControllerCallTypes.Name = "btnKoneACIControllerCallTypes";
            this.btnKoneACIControllerCallTypes.ItemClick += new ItemClickEventHandler(this.btnKoneGroupControllerCallTypes_ItemClick);
            // 
            // btnObjectMapElementTypes
            // 
            this.btnObjectMapElementTypes.Caption = "Customization";
            this.btnObjectMapElementTypes.Id = 150;
            this.btnObjectMapElementTypes.Name = "btnObjectMapElementTypes";
            this.btnObjectMapElementTypes.ItemClick += new ItemClickEventHandler(this.BtnObjectMapElementCustomTypeItemClick);
            // 
            // btnFpsIxdalinTerminal
            // 
            this.btnFpsIxdalinTerminal.Caption = "Fps Ixdalin Terminals";
            this.btnFpsIxdalinTerminal.Id = 152;
            this.btnFpsIxdalinTerminal.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.unknown_16x16;
            this.btnFpsIxdalinTerminal.Name = "btnFpsIxdalinTerminal";
            this.btnFpsIxdalinTerminal.ItemClick += new ItemClickEventHandler(this.BtnFpsIxdalinTerminalItemClick);
            // 
            // btnFpsSiemensTerminal
            // 
            this.btnFpsSiemensTerminal.Caption = "Fps Siemens Terminals";
            this.btnFpsSiemensTerminal.Id = 153;
            this.btnFpsSiemensTerminal.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.unknown_16x16;
            this.btnFpsSiemensTerminal.Name = "btnFpsSiemensTerminal";
            this.btnFpsSiemensTerminal.ItemClick += new ItemClickEventHandler(this.BtnFpsSiemensTerminalItemClick);
            // 
            // btnFireProtectionSystemInputsMonitor
            // 
            this.btnFireProtectionSystemInputsMonitor.Caption = "Fire Protection System Inputs Monitor";
            this.btnFireProtectionSystemInputsMonitor.Id = 155;
            this.btnFireProtectionSystemInputsMonitor.Name = "btnFireProtectionSystemInputsMonitor";
            this.btnFireProtectionSystemInputsMonitor.ItemClick += new ItemClickEventHandler(this.BtnFireProtectionSystemInputsMonitorItemClick);
            // 
            // BtnShowVoipAccountSetting
            // 
            this.BtnShowVoipAccountSetting.Caption = "Voip Account Settings";
            this.BtnShowVoipAccountSetting.Id = 156;
            this.BtnShowVoipAccountSetting.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.configuration_32x32;
            this.BtnShowVoipAccountSetting.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.configuration_32x32;
            this.BtnShowVoipAccountSetting.Name = "BtnShowVoipAccountSetting";
            this.BtnShowVoipAccountSetting.ItemClick += new ItemClickEventHandler(this.BtnShowVoipAccountSetting_ItemClick);
            // 
            // BtnShowDirectoryServiceAtrribute
            // 
            this.BtnShowDirectoryServiceAtrribute.Caption = "Directory Service Attribute";
            this.BtnShowDirectoryServiceAtrribute.Id = 158;
            this.BtnShowDirectoryServiceAtrribute.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.configuration_32x32;
            this.BtnShowDirectoryServiceAtrribute.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.configuration_32x32;
            this.BtnShowDirectoryServiceAtrribute.Name = "BtnShowDirectoryServiceAtrribute";
            this.BtnShowDirectoryServiceAtrribute.ItemClick += new ItemClickEventHandler(this.btnShowDirectoryServiceAtrribute_ItemClick);
            // 
            // BtnSecurityScenarioDefinition
            // 
            this.BtnSecurityScenarioDefinition.Caption = "Security Scenario Definition";
            this.BtnSecurityScenarioDefinition.Id = 159;
            this.BtnSecurityScenarioDefinition.Name = "BtnSecurityScenarioDefinition";
            this.BtnSecurityScenarioDefinition.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.BtnSecurityScenarioDefinition.ItemClick += new ItemClickEventHandler(this.btnShowSecurityScenarioDefinition_ItemClick);
            // 
            // BtnAlarmsHistory
            // 
            this.BtnAlarmsHistory.Caption = "Alarms history";
            this.BtnAlarmsHistory.Id = 160;
            this.BtnAlarmsHistory.Name = "BtnAlarmsHistory";
            this.BtnAlarmsHistory.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.BtnAlarmsHistory.ItemClick += new ItemClickEventHandler(this.btnAlarms_ItemClick);
            // 
            // btnPortFactorTypes
            // 
            this.btnPortFactorTypes.Caption = "Factor Types";
            this.btnPortFactorTypes.Id = 161;
            this.btnPortFactorTypes.Name = "btnPortFactorTypes";
            this.btnPortFactorTypes.ItemClick += new ItemClickEventHandler(this.btnPortElevatorSystemFactorTypeMapping_ItemClick);
            // 
            // btnFpsEsserTerminal
            // 
            this.btnFpsEsserTerminal.Caption = "Fps Esser Terminals";
            this.btnFpsEsserTerminal.Id = 163;
            this.btnFpsEsserTerminal.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.unknown_16x16;
            this.btnFpsEsserTerminal.Name = "btnFpsEsserTerminal";
            this.btnFpsEsserTerminal.ItemClick += new ItemClickEventHandler(this.BtnFpsEsserTerminalItemClick);
            // 
            // btnFpsSchrackTerminal
            // 
            this.btnFpsSchrackTerminal.Caption = "Fps Schrack Terminals";
            this.btnFpsSchrackTerminal.Id = 164;
            this.btnFpsSchrackTerminal.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.unknown_16x16;
            this.btnFpsSchrackTerminal.Name = "btnFpsSchrackTerminal";
            this.btnFpsSchrackTerminal.ItemClick += new ItemClickEventHandler(this.BtnFpsSchrackTerminalItemClick);
            // 
            // btnAlarmSystemInputsMonitor
            // 
            this.btnAlarmSystemInputsMonitor.Caption = "Alarm System Inputs Monitor";
            this.btnAlarmSystemInputsMonitor.Id = 165;
            this.btnAlarmSystemInputsMonitor.Name = "btnAlarmSystemInputsMonitor";
            this.btnAlarmSystemInputsMonitor.ItemClick += new ItemClickEventHandler(this.BtnAlarmSystemInputsMonitorItemClick);
            // 
            // btnKoneACIControllerTurnstileDisplays
            // 
            this.btnKoneACIControllerTurnstileDisplays.Caption = "Turnstile Displays";
            this.btnKoneACIControllerTurnstileDisplays.Id = 166;
            this.btnKoneACIControllerTurnstileDisplays.Name = "btnKoneACIControllerTurnstileDisplays";
            this.btnKoneACIControllerTurnstileDisplays.ItemClick += new ItemClickEventHandler(this.btnKoneACIControllerTurnstileDisplays_ItemClick);
            // 
            // btnFpsPolon6000Terminal
            // 
            this.btnFpsPolon6000Terminal.Caption = "Fps Polon6000 Terminals";
            this.btnFpsPolon6000Terminal.Id = 167;
            this.btnFpsPolon6000Terminal.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.unknown_16x16;
            this.btnFpsPolon6000Terminal.Name = "btnFpsPolon6000Terminal";
            this.btnFpsPolon6000Terminal.ItemClick += new ItemClickEventHandler(this.BtnFpsPolon6000TerminalItemClick);
            // 
            // btnFpsPolon4000Terminal
            // 
            this.btnFpsPolon4000Terminal.Caption = "Fps Polon4000 Terminals";
            this.btnFpsPolon4000Terminal.Id = 168;
            this.btnFpsPolon4000Terminal.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.unknown_16x16;
            this.btnFpsPolon4000Terminal.Name = "btnFpsPolon4000Terminal";
            this.btnFpsPolon4000Terminal.ItemClick += new ItemClickEventHandler(this.BtnFpsPolon4000TerminalItemClick);
            // 
            // ribbonPageCategory1
            // 
            this.ribbonPageCategory1.Name = "ribbonPageCategory1";
            this.ribbonPageCategory1.Text = "ribbonPageCategory1";
            // 
            // pageTabAccessConfiguration
            // 
            this.pageTabAccessConfiguration.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.PageGroupWhoWhat,
            this.PageGroupHow,
            this.PageGroupWhere,
            this.pageGroupWhen,
            this.PageGroupWhy,
            this.PageGroupNetworkAndDevice});
            this.pageTabAccessConfiguration.MergeOrder = 0;
            this.pageTabAccessConfiguration.Name = "pageTabAccessConfiguration";
            reduceOperation1.Behavior = DevExpress.XtraBars.Ribbon.ReduceOperationBehavior.Single;
            reduceOperation1.GroupName = null;
            reduceOperation1.ItemLinkIndex = 0;
            reduceOperation1.ItemLinksCount = 0;
            reduceOperation1.Operation = DevExpress.XtraBars.Ribbon.ReduceOperationType.Gallery;
            this.pageTabAccessConfiguration.ReduceOperations.Add(reduceOperation1);
            this.pageTabAccessConfiguration.Text = "Access Configuration";
            // 
            // PageGroupWhoWhat
            // 
            this.PageGroupWhoWhat.AllowTextClipping = false;
            this.PageGroupWhoWhat.CaptionButtonVisible = DefaultBoolean.False;
            this.PageGroupWhoWhat.ItemLinks.Add(this.btnAccessUserGroups);
            this.PageGroupWhoWhat.ItemLinks.Add(this.BtnAccessUserPersons);
            this.PageGroupWhoWhat.ItemLinks.Add(this.BtnAccessUserAssets, true, "", "", false, false);
            this.PageGroupWhoWhat.ItemLinks.Add(this.BtnAccessUserAssetTypes);
            this.PageGroupWhoWhat.Name = "PageGroupWhoWhat";
            this.PageGroupWhoWhat.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.PageGroupWhoWhat.Text = "Who/What";
            // 
            // PageGroupHow
            // 
            this.PageGroupHow.AllowTextClipping = false;
            this.PageGroupHow.CaptionButtonVisible = DefaultBoolean.False;
            this.PageGroupHow.ItemLinks.Add(this.BtnAccessCredentials);
            this.PageGroupHow.ItemLinks.Add(this.btnCardBox);
            this.PageGroupHow.ItemLinks.Add(this.btnAuthenticationFactorType, true);
            this.PageGroupHow.ItemLinks.Add(this.btnAuthenticationPolicies);
            this.PageGroupHow.Name = "PageGroupHow";
            this.PageGroupHow.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.PageGroupHow.Text = "How";
            // 
            // PageGroupWhere
            // 
            this.PageGroupWhere.AllowTextClipping = false;
            this.PageGroupWhere.CaptionButtonVisible = DefaultBoolean.False;
            this.PageGroupWhere.ItemLinks.Add(this.btnAccessDoors);
            this.PageGroupWhere.ItemLinks.Add(this.btnAccessDoorGroups);
            this.PageGroupWhere.ItemLinks.Add(this.btnAccessPoints);
            this.PageGroupWhere.ItemLinks.Add(this.btnAutomationPoints);
            this.PageGroupWhere.ItemLinks.Add(this.btnAutomationPointGroups);
            this.PageGroupWhere.ItemLinks.Add(this.btnAccessZones);
            this.PageGroupWhere.ItemLinks.Add(this.btnAlarmZones);
            this.PageGroupWhere.Name = "PageGroupWhere";
            this.PageGroupWhere.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.PageGroupWhere.Text = "Where";
            // 
            // pageGroupWhen
            // 
            this.pageGroupWhen.AllowTextClipping = false;
            this.pageGroupWhen.CaptionButtonVisible = DefaultBoolean.False;
            this.pageGroupWhen.ItemLinks.Add(this.btnCalendars);
            this.pageGroupWhen.ItemLinks.Add(this.btnSchedules);
            this.pageGroupWhen.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.ThreeRows;
            this.pageGroupWhen.Name = "pageGroupWhen";
            this.pageGroupWhen.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.pageGroupWhen.Text = "When";
            // 
            // PageGroupWhy
            // 
            this.PageGroupWhy.AllowTextClipping = false;
            this.PageGroupWhy.CaptionButtonVisible = DefaultBoolean.False;
            this.PageGroupWhy.ItemLinks.Add(this.btnBasicAccessRights);
            this.PageGroupWhy.ItemLinks.Add(this.btnAccessRights);
            this.PageGroupWhy.ItemLinks.Add(this.btnAccessRightsGroups);
            this.PageGroupWhy.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.ThreeRows;
            this.PageGroupWhy.Name = "PageGroupWhy";
            this.PageGroupWhy.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.PageGroupWhy.Text = "Why";
            // 
            // PageGroupNetworkAndDevice
            // 
            this.PageGroupNetworkAndDevice.AllowTextClipping = false;
            this.PageGroupNetworkAndDevice.CaptionButtonVisible = DefaultBoolean.False;
            this.PageGroupNetworkAndDevice.ItemLinks.Add(this.btnShowCommunicaitionServers);
            this.PageGroupNetworkAndDevice.ItemLinks.Add(this.btnNetworks);
            this.PageGroupNetworkAndDevice.ItemLinks.Add(this.btnVirtualControllerServers);
            this.PageGroupNetworkAndDevice.ItemLinks.Add(this.btnFingerprintDevices);
            this.PageGroupNetworkAndDevice.ItemLinks.Add(this.btnCompositeCommand);
            this.PageGroupNetworkAndDevice.ItemLinks.Add(this.btnPerimeterZones);
            this.PageGroupNetworkAndDevice.ItemLinks.Add(this.btnAssetReturnControlZones);
            this.PageGroupNetworkAndDevice.ItemLinks.Add(this.btnGlobalAccessZones);
            this.PageGroupNetworkAndDevice.Name = "PageGroupNetworkAndDevice";
            this.PageGroupNetworkAndDevice.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.PageGroupNetworkAndDevice.Text = "Network & Device ";
            // 
            // pageTabMonitors
            // 
            this.pageTabMonitors.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.PageGroupEventLogMonitore,
            this.PageGroupVisualMonitore,
            this.PageGroupSystemStateMonitore,
            this.PageGroupAttendanceZoneMonitore});
            this.pageTabMonitors.Name = "pageTabMonitors";
            this.pageTabMonitors.Text = "Monitors";
            this.pageTabMonitors.Visible = false;
            // 
            // PageGroupEventLogMonitore
            // 
            this.PageGroupEventLogMonitore.AllowTextClipping = false;
            this.PageGroupEventLogMonitore.CaptionButtonVisible = DefaultBoolean.False;
            this.PageGroupEventLogMonitore.ItemLinks.Add(this.btnEventLog);
            this.PageGroupEventLogMonitore.Name = "PageGroupEventLogMonitore";
            this.PageGroupEventLogMonitore.Text = "Event log";
            // 
            // PageGroupVisualMonitore
            // 
            this.PageGroupVisualMonitore.AllowTextClipping = false;
            this.PageGroupVisualMonitore.ItemLinks.Add(this.btnObjectMapMonitoring);
            this.PageGroupVisualMonitore.ItemLinks.Add(this.btnCctvLiveView);
            this.PageGroupVisualMonitore.Name = "PageGroupVisualMonitore";
            this.PageGroupVisualMonitore.Text = "Visual monitors";
            // 
            // PageGroupSystemStateMonitore
            // 
            this.PageGroupSystemStateMonitore.AllowTextClipping = false;
            this.PageGroupSystemStateMonitore.ItemLinks.Add(this.btnDoorsMonitor);
            this.PageGroupSystemStateMonitore.ItemLinks.Add(this.btnAutomationPointsMonitor);
            this.PageGroupSystemStateMonitore.ItemLinks.Add(this.btnAlarmZonesMonitor);
            this.PageGroupSystemStateMonitore.ItemLinks.Add(this.btnHotelRoomsMonitor);
            this.PageGroupSystemStateMonitore.ItemLinks.Add(this.btnFireProtectionSystemInputsMonitor);
            this.PageGroupSystemStateMonitore.ItemLinks.Add(this.btnAlarmSystemInputsMonitor);
            this.PageGroupSystemStateMonitore.Name = "PageGroupSystemStateMonitore";
            this.PageGroupSystemStateMonitore.Text = "System state";
            // 
            // PageGroupAttendanceZoneMonitore
            // 
            this.PageGroupAttendanceZoneMonitore.AllowTextClipping = false;
            this.PageGroupAttendanceZoneMonitore.ItemLinks.Add(this.btnEntryMonitor);
            this.PageGroupAttendanceZoneMonitore.ItemLinks.Add(this.btnAttendanceMonitor);
            this.PageGroupAttendanceZoneMonitore.ItemLinks.Add(this.btnTAStatusMonitor);
            this.PageGroupAttendanceZoneMonitore.Name = "PageGroupAttendanceZoneMonitore";
            this.PageGroupAttendanceZoneMonitore.Text = "Attendance zone";
            // 
            // pageTabEventLog
            // 
            this.pageTabEventLog.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupEventLog,
            this.pageGroupEventDefinition,
            this.PageGroupAlarms});
            this.pageTabEventLog.Name = "pageTabEventLog";
            this.pageTabEventLog.Text = "Event Browser";
            this.pageTabEventLog.Visible = false;
            // 
            // pageGroupEventLog
            // 
            this.pageGroupEventLog.AllowTextClipping = false;
            this.pageGroupEventLog.CaptionButtonVisible = DefaultBoolean.False;
            this.pageGroupEventLog.ItemLinks.Add(this.btnEventLogHistory);
            this.pageGroupEventLog.ItemLinks.Add(this.btnClearEventLog);
            this.pageGroupEventLog.Name = "pageGroupEventLog";
            this.pageGroupEventLog.Text = "Event Log";
            // 
            // pageGroupEventDefinition
            // 
            this.pageGroupEventDefinition.AllowTextClipping = false;
            this.pageGroupEventDefinition.CaptionButtonVisible = DefaultBoolean.False;
            this.pageGroupEventDefinition.ItemLinks.Add(this.btnEventTypes);
            this.pageGroupEventDefinition.ItemLinks.Add(this.btnEventLogFilters);
            this.pageGroupEventDefinition.ItemLinks.Add(this.btnEventLogCategories);
            this.pageGroupEventDefinition.Name = "pageGroupEventDefinition";
            this.pageGroupEventDefinition.Text = "Event Definition";
            // 
            // PageGroupAlarms
            // 
            this.PageGroupAlarms.AllowTextClipping = false;
            this.PageGroupAlarms.CaptionButtonVisible = DefaultBoolean.False;
            this.PageGroupAlarms.ItemLinks.Add(this.BtnAlarmsHistory);
            this.PageGroupAlarms.ItemLinks.Add(this.BtnSecurityScenarioDefinition);
            this.PageGroupAlarms.Name = "PageGroupAlarms";
            this.PageGroupAlarms.Text = "Alarms";
            // 
            // pageTabOrganization
            // 
            this.pageTabOrganization.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupOrganisation});
            this.pageTabOrganization.Name = "pageTabOrganization";
            this.pageTabOrganization.Text = "Organization";
            this.pageTabOrganization.Visible = false;
            // 
            // pageGroupOrganisation
            // 
            this.pageGroupOrganisation.AllowTextClipping = false;
            this.pageGroupOrganisation.CaptionButtonVisible = DefaultBoolean.False;
            this.pageGroupOrganisation.ItemLinks.Add(this.btnOrganisations);
            this.pageGroupOrganisation.Name = "pageGroupOrganisation";
            this.pageGroupOrganisation.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.pageGroupOrganisation.Text = "Organisation";
            // 
            // pageTabAdministration
            // 
            this.pageTabAdministration.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.PageGroupAdministration,
            this.pageGroupOperatorActivietiesLogs});
            this.pageTabAdministration.Name = "pageTabAdministration";
            this.pageTabAdministration.Text = "Administration";
            this.pageTabAdministration.Visible = false;
            // 
            // PageGroupAdministration
            // 
            this.PageGroupAdministration.AllowTextClipping = false;
            this.PageGroupAdministration.CaptionButtonVisible = DefaultBoolean.False;
            this.PageGroupAdministration.ItemLinks.Add(this.bOperators);
            this.PageGroupAdministration.ItemLinks.Add(this.btnRoles);
            this.PageGroupAdministration.Name = "PageGroupAdministration";
            this.PageGroupAdministration.Text = "Operators";
            // 
            // pageGroupOperatorActivietiesLogs
            // 
            this.pageGroupOperatorActivietiesLogs.AllowTextClipping = false;
            this.pageGroupOperatorActivietiesLogs.CaptionButtonVisible = DefaultBoolean.False;
            this.pageGroupOperatorActivietiesLogs.ItemLinks.Add(this.btnOperatorActivityLog);
            this.pageGroupOperatorActivietiesLogs.ItemLinks.Add(this.btnOperatorSession);
            this.pageGroupOperatorActivietiesLogs.Name = "pageGroupOperatorActivietiesLogs";
            this.pageGroupOperatorActivietiesLogs.Text = "Activities Logs";
            // 
            // pageTabCctv
            // 
            this.pageTabCctv.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupCctv});
            this.pageTabCctv.Name = "pageTabCctv";
            this.pageTabCctv.Text = "CCTV Integration";
            this.pageTabCctv.Visible = false;
            // 
            // pageGroupCctv
            // 
            this.pageGroupCctv.AllowTextClipping = false;
            this.pageGroupCctv.CaptionButtonVisible = DefaultBoolean.False;
            this.pageGroupCctv.ItemLinks.Add(this.btnCctvDevices);
            this.pageGroupCctv.ItemLinks.Add(this.btnVideoLinks);
            this.pageGroupCctv.ItemLinks.Add(this.btnImageLinks);
            this.pageGroupCctv.Name = "pageGroupCctv";
            this.pageGroupCctv.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.pageGroupCctv.Text = "CCTV Integration";
            // 
            // pageTabObjectPlan
            // 
            this.pageTabObjectPlan.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupGraphicsMap});
            this.pageTabObjectPlan.Name = "pageTabObjectPlan";
            this.pageTabObjectPlan.Text = "Graphics Map";
            this.pageTabObjectPlan.Visible = false;
            // 
            // pageGroupGraphicsMap
            // 
            this.pageGroupGraphicsMap.AllowTextClipping = false;
            this.pageGroupGraphicsMap.CaptionButtonVisible = DefaultBoolean.False;
            this.pageGroupGraphicsMap.ItemLinks.Add(this.btnGraphicsMap);
            this.pageGroupGraphicsMap.ItemLinks.Add(this.btnObjectMapElementTypes);
            this.pageGroupGraphicsMap.Name = "pageGroupGraphicsMap";
            this.pageGroupGraphicsMap.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.pageGroupGraphicsMap.Text = "Graphics Map";
            // 
            // pageTabAttendanceZone
            // 
            this.pageTabAttendanceZone.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupAttendanceZone,
            this.pageGroupAttendanceZoneMonitoring});
            this.pageTabAttendanceZone.Name = "pageTabAttendanceZone";
            this.pageTabAttendanceZone.Text = "Attendance Zone";
            this.pageTabAttendanceZone.Visible = false;
            // 
            // pageGroupAttendanceZone
            // 
            this.pageGroupAttendanceZone.AllowTextClipping = false;
            this.pageGroupAttendanceZone.CaptionButtonVisible = DefaultBoolean.False;
            this.pageGroupAttendanceZone.ItemLinks.Add(this.btnAttendanceZones);
            this.pageGroupAttendanceZone.ItemLinks.Add(this.btnTimeAttendanceModes);
            this.pageGroupAttendanceZone.ItemLinks.Add(this.btnShowTaEntryFormatsView);
            this.pageGroupAttendanceZone.Name = "pageGroupAttendanceZone";
            this.pageGroupAttendanceZone.Text = "Time and Attendance";
            // 
            // pageGroupAttendanceZoneMonitoring
            // 
            this.pageGroupAttendanceZoneMonitoring.AllowTextClipping = false;
            this.pageGroupAttendanceZoneMonitoring.CaptionButtonVisible = DefaultBoolean.False;
            this.pageGroupAttendanceZoneMonitoring.ItemLinks.Add(this.btnAttendanceReport);
            this.pageGroupAttendanceZoneMonitoring.Name = "pageGroupAttendanceZoneMonitoring";
            this.pageGroupAttendanceZoneMonitoring.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.pageGroupAttendanceZoneMonitoring.Text = "Monitoring";
            // 
            // pageTabRemoteAuthorization
            // 
            this.pageTabRemoteAuthorization.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupRemoteAuthorization});
            this.pageTabRemoteAuthorization.Name = "pageTabRemoteAuthorization";
            this.pageTabRemoteAuthorization.Text = "Remote authorization";
            this.pageTabRemoteAuthorization.Visible = false;
            // 
            // pageGroupRemoteAuthorization
            // 
            this.pageGroupRemoteAuthorization.AllowTextClipping = false;
            this.pageGroupRemoteAuthorization.CaptionButtonVisible = DefaultBoolean.False;
            this.pageGroupRemoteAuthorization.ItemLinks.Add(this.btnRemoteAuthorization);
            this.pageGroupRemoteAuthorization.ItemLinks.Add(this.btnRemoteAuthorizationHistory);
            this.pageGroupRemoteAuthorization.Name = "pageGroupRemoteAuthorization";
            this.pageGroupRemoteAuthorization.Text = "Remote authorization";
            // 
            // pageTabWizards
            // 
            this.pageTabWizards.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupWizardsSystemConfiguration,
            this.pageGroupUserManagement});
            this.pageTabWizards.Name = "pageTabWizards";
            this.pageTabWizards.Text = "Wizards";
            this.pageTabWizards.Visible = false;
            // 
            // pageGroupWizardsSystemConfiguration
            // 
            this.pageGroupWizardsSystemConfiguration.AllowTextClipping = false;
            this.pageGroupWizardsSystemConfiguration.CaptionButtonVisible = DefaultBoolean.False;
            this.pageGroupWizardsSystemConfiguration.ItemLinks.Add(this.btnShowCreateControllerWizard);
            this.pageGroupWizardsSystemConfiguration.ItemLinks.Add(this.btnShowCreateEntryWizard);
            this.pageGroupWizardsSystemConfiguration.Name = "pageGroupWizardsSystemConfiguration";
            this.pageGroupWizardsSystemConfiguration.Text = "System configuration";
            // 
            // pageGroupUserManagement
            // 
            this.pageGroupUserManagement.AllowTextClipping = false;
            this.pageGroupUserManagement.CaptionButtonVisible = DefaultBoolean.False;
            this.pageGroupUserManagement.ItemLinks.Add(this.btnShowCreatePersonWizard);
            this.pageGroupUserManagement.ItemLinks.Add(this.btnShowUpdatePersonWizard);
            this.pageGroupUserManagement.ItemLinks.Add(this.btnShowDeletePersonWizard);
            this.pageGroupUserManagement.ItemLinks.Add(this.btnShowCreateFactorsWizard, true);
            this.pageGroupUserManagement.Name = "pageGroupUserManagement";
            this.pageGroupUserManagement.Text = "User and Credential Management";
            // 
            // pageTabVisitManagement
            // 
            this.pageTabVisitManagement.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupVisitConfiguration,
            this.pageGroupVisitorsWizards,
            this.pageGroupVisitorReports});
            this.pageTabVisitManagement.Name = "pageTabVisitManagement";
            this.pageTabVisitManagement.Text = "Visit Management";
            this.pageTabVisitManagement.Visible = false;
            // 
            // pageGroupVisitConfiguration
            // 
            this.pageGroupVisitConfiguration.AllowTextClipping = false;
            this.pageGroupVisitConfiguration.ItemLinks.Add(this.BtnAccessUserVisitors);
            this.pageGroupVisitConfiguration.ItemLinks.Add(this.BtnVisitZones);
            this.pageGroupVisitConfiguration.Name = "pageGroupVisitConfiguration";
            this.pageGroupVisitConfiguration.Text = "Visit Configuration";
            // 
            // pageGroupVisitorsWizards
            // 
            this.pageGroupVisitorsWizards.AllowTextClipping = false;
            this.pageGroupVisitorsWizards.ItemLinks.Add(this.btnShowCreateVisitorWizard);
            this.pageGroupVisitorsWizards.ItemLinks.Add(this.btnShowDeleteVisitorWizard);
            this.pageGroupVisitorsWizards.Name = "pageGroupVisitorsWizards";
            this.pageGroupVisitorsWizards.Text = "Wizards";
            // 
            // pageGroupVisitorReports
            // 
            this.pageGroupVisitorReports.AllowTextClipping = false;
            this.pageGroupVisitorReports.ItemLinks.Add(this.BtnVisitsReport);
            this.pageGroupVisitorReports.Name = "pageGroupVisitorReports";
            this.pageGroupVisitorReports.Text = "Reports";
            // 
            // pageTabPos
            // 
            this.pageTabPos.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupPointOfSell});
            this.pageTabPos.Name = "pageTabPos";
            this.pageTabPos.Text = "Point of Sale";
            this.pageTabPos.Visible = false;
            // 
            // pageGroupPointOfSell
            // 
            this.pageGroupPointOfSell.AllowTextClipping = false;
            this.pageGroupPointOfSell.CaptionButtonVisible = DefaultBoolean.False;
            this.pageGroupPointOfSell.ItemLinks.Add(this.btnProducts);
            this.pageGroupPointOfSell.ItemLinks.Add(this.btnPosTerminal);
            this.pageGroupPointOfSell.Name = "pageGroupPointOfSell";
            this.pageGroupPointOfSell.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.pageGroupPointOfSell.Text = "Point of sell";
            // 
            // pageTabHire
            // 
            this.pageTabHire.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupHire});
            this.pageTabHire.Name = "pageTabHire";
            this.pageTabHire.Text = "Hire";
            this.pageTabHire.Visible = false;
            // 
            // pageGroupHire
            // 
            this.pageGroupHire.AllowTextClipping = false;
            this.pageGroupHire.CaptionButtonVisible = DefaultBoolean.False;
            this.pageGroupHire.ItemLinks.Add(this.btnHireTerminal);
            this.pageGroupHire.Name = "pageGroupHire";
            this.pageGroupHire.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.pageGroupHire.Text = "Hire";
            // 
            // pageTabAlarmSystem
            // 
            this.pageTabAlarmSystem.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupIntegra,
            this.pageGroupGalaxy});
            this.pageTabAlarmSystem.Name = "pageTabAlarmSystem";
            this.pageTabAlarmSystem.Text = "Alarm System";
            this.pageTabAlarmSystem.Visible = false;
            // 
            // pageGroupIntegra
            // 
            this.pageGroupIntegra.AllowTextClipping = false;
            this.pageGroupIntegra.CaptionButtonVisible = DefaultBoolean.False;
            this.pageGroupIntegra.ItemLinks.Add(this.btnIntegraTerminal);
            this.pageGroupIntegra.Name = "pageGroupIntegra";
            this.pageGroupIntegra.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.pageGroupIntegra.Text = "Integra";
            // 
            // pageGroupGalaxy
            // 
            this.pageGroupGalaxy.AllowTextClipping = false;
            this.pageGroupGalaxy.CaptionButtonVisible = DefaultBoolean.False;
            this.pageGroupGalaxy.ItemLinks.Add(this.btnGalaxyTerminal);
            this.pageGroupGalaxy.Name = "pageGroupGalaxy";
            this.pageGroupGalaxy.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.pageGroupGalaxy.Text = "Galaxy";
            // 
            // pageTabFireProtectionSystem
            // 
            this.pageTabFireProtectionSystem.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupFpsIxdalin,
            this.pageGroupFpsSiemens,
            this.pageGroupFpsEsser,
            this.pageGroupFpsSchrack,
            this.pageGroupFpsPolon6000,
            this.pageGroupFpsPolon4000});
            this.pageTabFireProtectionSystem.Name = "pageTabFireProtectionSystem";
            this.pageTabFireProtectionSystem.Text = "FPS";
            this.pageTabFireProtectionSystem.Visible = false;
            // 
            // pageGroupFpsIxdalin
            // 
            this.pageGroupFpsIxdalin.ItemLinks.Add(this.btnFpsIxdalinTerminal);
            this.pageGroupFpsIxdalin.Name = "pageGroupFpsIxdalin";
            this.pageGroupFpsIxdalin.Text = "IXDALIN";
            // 
            // pageGroupFpsSiemens
            // 
            this.pageGroupFpsSiemens.ItemLinks.Add(this.btnFpsSiemensTerminal);
            this.pageGroupFpsSiemens.Name = "pageGroupFpsSiemens";
            this.pageGroupFpsSiemens.Text = "SIEMENS";
            // 
            // pageGroupFpsEsser
            // 
            this.pageGroupFpsEsser.ItemLinks.Add(this.btnFpsEsserTerminal);
            this.pageGroupFpsEsser.Name = "pageGroupFpsEsser";
            this.pageGroupFpsEsser.Text = "ESSER";
            // 
            // pageGroupFpsSchrack
            // 
            this.pageGroupFpsSchrack.ItemLinks.Add(this.btnFpsSchrackTerminal);
            this.pageGroupFpsSchrack.Name = "pageGroupFpsSchrack";
            this.pageGroupFpsSchrack.Text = "SCHRACK";
            // 
            // pageGroupFpsPolon6000
            // 
            this.pageGroupFpsPolon6000.ItemLinks.Add(this.btnFpsPolon6000Terminal);
            this.pageGroupFpsPolon6000.Name = "pageGroupFpsPolon6000";
            this.pageGroupFpsPolon6000.Text = "POLON6000";
            // 
            // pageGroupFpsPolon4000
            // 
            this.pageGroupFpsPolon4000.ItemLinks.Add(this.btnFpsPolon4000Terminal);
            this.pageGroupFpsPolon4000.Name = "pageGroupFpsPolon4000";
            this.pageGroupFpsPolon4000.Text = "POLON4000";
            // 
            // pageTabOtis
            // 
            this.pageTabOtis.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupOtisConfiguration});
            this.pageTabOtis.Name = "pageTabOtis";
            this.pageTabOtis.Text = "OTIS";
            this.pageTabOtis.Visible = false;
            // 
            // pageGroupOtisConfiguration
            // 
            this.pageGroupOtisConfiguration.AllowTextClipping = false;
            this.pageGroupOtisConfiguration.CaptionButtonVisible = DefaultBoolean.False;
            this.pageGroupOtisConfiguration.ItemLinks.Add(this.btnOtisFloors);
            this.pageGroupOtisConfiguration.ItemLinks.Add(this.btnOtisTerminal);
            this.pageGroupOtisConfiguration.Name = "pageGroupOtisConfiguration";
            this.pageGroupOtisConfiguration.Text = "Configuration";
            // 
            // pageTabKoneAccess
            // 
            this.pageTabKoneAccess.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupKoneAccess});
            this.pageTabKoneAccess.Name = "pageTabKoneAccess";
            this.pageTabKoneAccess.Text = "KONE Access";
            this.pageTabKoneAccess.Visible = false;
            // 
            // pageGroupKoneAccess
            // 
            this.pageGroupKoneAccess.AllowTextClipping = false;
            this.pageGroupKoneAccess.ItemLinks.Add(this.btnKoneAccessRights);
            this.pageGroupKoneAccess.ItemLinks.Add(this.btnKonePersonCategories);
            this.pageGroupKoneAccess.ItemLinks.Add(this.btnKoneCallTypes);
            this.pageGroupKoneAccess.ItemLinks.Add(this.btnKoneHomeFloors);
            this.pageGroupKoneAccess.ItemLinks.Add(this.btnKoneTimeZones);
            this.pageGroupKoneAccess.Name = "pageGroupKoneAccess";
            this.pageGroupKoneAccess.Text = "Kone Configuration";
            // 
            // pageTabKoneACI
            // 
            this.pageTabKoneACI.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupKoneACI,
            this.pageGroupKoneKCEGC,
            this.pageGroupKoneRCGIF});
            this.pageTabKoneACI.Name = "pageTabKoneACI";
            this.pageTabKoneACI.Text = "Kone CEGC";
            this.pageTabKoneACI.Visible = false;
            // 
            // pageGroupKoneACI
            // 
            this.pageGroupKoneACI.AllowTextClipping = false;
            this.pageGroupKoneACI.ItemLinks.Add(this.btnKoneACIControllerFloors);
            this.pageGroupKoneACI.ItemLinks.Add(this.btnKoneACIControllerGroups);
            this.pageGroupKoneACI.ItemLinks.Add(this.btnKoneACIControllerCallTypes);
            this.pageGroupKoneACI.Name = "pageGroupKoneACI";
            this.pageGroupKoneACI.Text = "KONE ACI General";
            // 
            // pageGroupKoneKCEGC
            // 
            this.pageGroupKoneKCEGC.AllowTextClipping = false;
            this.pageGroupKoneKCEGC.ItemLinks.Add(this.btnKoneACIControllerDops);
            this.pageGroupKoneKCEGC.ItemLinks.Add(this.btnKoneACIControllerLifts);
            this.pageGroupKoneKCEGC.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.pageGroupKoneKCEGC.Name = "pageGroupKoneKCEGC";
            this.pageGroupKoneKCEGC.Text = "KONE Group Controller Interface";
            // 
            // pageGroupKoneRCGIF
            // 
            this.pageGroupKoneRCGIF.AllowTextClipping = false;
            this.pageGroupKoneRCGIF.ItemLinks.Add(this.btnKoneACIControllerTurnstileDisplays);
            this.pageGroupKoneRCGIF.Name = "pageGroupKoneRCGIF";
            this.pageGroupKoneRCGIF.Text = "KONE Remote Call Giving Interface";
            // 
            // pageTabPort
            // 
            this.pageTabPort.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupPort});
            this.pageTabPort.Name = "pageTabPort";
            this.pageTabPort.Text = "PORT";
            this.pageTabPort.Visible = false;
            // 
            // pageGroupPort
            // 
            this.pageGroupPort.AllowTextClipping = false;
            this.pageGroupPort.ItemLinks.Add(this.btnPortTerminal);
            this.pageGroupPort.ItemLinks.Add(this.btnPortProfile);
            this.pageGroupPort.ItemLinks.Add(this.btnPortTemplate);
            this.pageGroupPort.ItemLinks.Add(this.btnPortMasterGroup);
            this.pageGroupPort.ItemLinks.Add(this.btnPortFactorTypes);
            this.pageGroupPort.Name = "pageGroupPort";
            this.pageGroupPort.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.pageGroupPort.Text = "PORT";
            // 
            // pageTabKeyDepositors
            // 
            this.pageTabKeyDepositors.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupKeyDepositors});
            this.pageTabKeyDepositors.Name = "pageTabKeyDepositors";
            this.pageTabKeyDepositors.Text = "Key Depositors";
            this.pageTabKeyDepositors.Visible = false;
            // 
            // pageGroupKeyDepositors
            // 
            this.pageGroupKeyDepositors.AllowTextClipping = false;
            this.pageGroupKeyDepositors.CaptionButtonVisible = DefaultBoolean.False;
            this.pageGroupKeyDepositors.ItemLinks.Add(this.btnKeyDepositorTerminal);
            this.pageGroupKeyDepositors.Name = "pageGroupKeyDepositors";
            this.pageGroupKeyDepositors.Text = "Configuration";
            // 
            // pageTabDirectoryServices
            // 
            this.pageTabDirectoryServices.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupDirectoryServices});
            this.pageTabDirectoryServices.Name = "pageTabDirectoryServices";
            this.pageTabDirectoryServices.Text = "Directory Service";
            this.pageTabDirectoryServices.Visible = false;
            // 
            // pageGroupDirectoryServices
            // 
            this.pageGroupDirectoryServices.AllowTextClipping = false;
            this.pageGroupDirectoryServices.CaptionButtonVisible = DefaultBoolean.False;
            this.pageGroupDirectoryServices.ItemLinks.Add(this.btnDirectoryServiceTerminal);
            this.pageGroupDirectoryServices.Name = "pageGroupDirectoryServices";
            this.pageGroupDirectoryServices.Text = "Directory Services";
            // 
            // pageTabTools
            // 
            this.pageTabTools.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.PageGroupAccessConfigurationTools,
            this.pageGroupHelp,
            this.pageGroupExternalAccounts,
            this.ribbonPageGroupCustomization});
            this.pageTabTools.Name = "pageTabTools";
            this.pageTabTools.Text = "Tools";
            this.pageTabTools.Visible = false;
            // 
            // PageGroupAccessConfigurationTools
            // 
            this.PageGroupAccessConfigurationTools.AllowTextClipping = false;
            this.PageGroupAccessConfigurationTools.CaptionButtonVisible = DefaultBoolean.False;
            this.PageGroupAccessConfigurationTools.ItemLinks.Add(this.btnDefaultValues);
            this.PageGroupAccessConfigurationTools.ItemLinks.Add(this.btnShowCustomFieldDefinitions);
            this.PageGroupAccessConfigurationTools.ItemLinks.Add(this.btnFindFactor);
            this.PageGroupAccessConfigurationTools.ItemLinks.Add(this.btnCardTemplate);
            this.PageGroupAccessConfigurationTools.Name = "PageGroupAccessConfigurationTools";
            this.PageGroupAccessConfigurationTools.Text = "Access Configuration Tools";
            // 
            // pageGroupHelp
            // 
            this.pageGroupHelp.AllowTextClipping = false;
            this.pageGroupHelp.CaptionButtonVisible = DefaultBoolean.False;
            this.pageGroupHelp.ItemLinks.Add(this.btnRemoteSupport);
            this.pageGroupHelp.Name = "pageGroupHelp";
            this.pageGroupHelp.Text = "Help";
            // 
            // pageGroupExternalAccounts
            // 
            this.pageGroupExternalAccounts.AllowTextClipping = false;
            this.pageGroupExternalAccounts.CaptionButtonVisible = DefaultBoolean.False;
            this.pageGroupExternalAccounts.ItemLinks.Add(this.btnShowSmtpSettingsView);
            this.pageGroupExternalAccounts.ItemLinks.Add(this.btnShowSmsGateView);
            this.pageGroupExternalAccounts.ItemLinks.Add(this.btnShowTcpSettingsView);
            this.pageGroupExternalAccounts.ItemLinks.Add(this.btnShowHttpSettingsView);
            this.pageGroupExternalAccounts.ItemLinks.Add(this.btnShowPrinterSettingsView);
            this.pageGroupExternalAccounts.ItemLinks.Add(this.BtnShowVoipAccountSetting);
            this.pageGroupExternalAccounts.ItemLinks.Add(this.BtnShowDirectoryServiceAtrribute);
            this.pageGroupExternalAccounts.Name = "pageGroupExternalAccounts";
            this.pageGroupExternalAccounts.Text = "External Accounts";
            // 
            // ribbonPageGroupCustomization
            // 
            this.ribbonPageGroupCustomization.AllowTextClipping = false;
            this.ribbonPageGroupCustomization.CaptionButtonVisible = DefaultBoolean.False;
            this.ribbonPageGroupCustomization.ItemLinks.Add(this.btnShowSystemSettingsEditView);
            this.ribbonPageGroupCustomization.Name = "ribbonPageGroupCustomization";
            this.ribbonPageGroupCustomization.Text = "General settings";
            // 
            // pageTabSynchronization
            // 
            this.pageTabSynchronization.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageGroupSynchronizationTools});
            this.pageTabSynchronization.Name = "pageTabSynchronization";
            this.pageTabSynchronization.Text = "Synchronization";
            this.pageTabSynchronization.Visible = false;
            // 
            // pageGroupSynchronizationTools
            // 
            this.pageGroupSynchronizationTools.AllowTextClipping = false;
            this.pageGroupSynchronizationTools.CaptionButtonVisible = DefaultBoolean.False;
            this.pageGroupSynchronizationTools.ItemLinks.Add(this.btnDatabaseDump);
            this.pageGroupSynchronizationTools.Name = "pageGroupSynchronizationTools";
            this.pageGroupSynchronizationTools.Text = "Tools";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // bLanguagesEdit
            // 
            this.bLanguagesEdit.AutoHeight = false;
            this.bLanguagesEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bLanguagesEdit.Name = "bLanguagesEdit";
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // RibbonStatusBar
            // 
            this.RibbonStatusBar.ItemLinks.Add(this.btnOperator, true);
            this.RibbonStatusBar.ItemLinks.Add(this.btnNormal, true);
            this.RibbonStatusBar.ItemLinks.Add(this.btnCompact);
            this.RibbonStatusBar.ItemLinks.Add(this.barServerName, true);
            this.RibbonStatusBar.ItemLinks.Add(this.barDatabaseName);
            this.RibbonStatusBar.ItemLinks.Add(this.btnCommunicationServiceStatus, true);
            this.RibbonStatusBar.ItemLinks.Add(this.btnLicensingServiceStatus, true);
            this.RibbonStatusBar.ItemLinks.Add(this.btnDevicesSynchronizationStatus, true);
            this.RibbonStatusBar.ItemLinks.Add(this.btnControlersCommunicationStatus, true);
            this.RibbonStatusBar.ItemLinks.Add(this.progressFrequencyOfEventsOccurrence, true);
            this.RibbonStatusBar.Location = new Point(0, 717);
            this.RibbonStatusBar.Name = "RibbonStatusBar";
            this.RibbonStatusBar.Ribbon = this.ribbon;
            this.RibbonStatusBar.Size = new Size(1737, 22);
            this.RibbonStatusBar.ToolTipController = this.toolTipController1;
            this.RibbonStatusBar.Visible = false;
            // 
            // toolTipController1
            // 
            this.toolTipController1.ToolTipStyle = DevExpress.Utils.ToolTipStyle.Windows7;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // operatorMenu
            // 
            this.operatorMenu.ItemLinks.Add(this.bOperatorLogout);
            this.operatorMenu.Name = "operatorMenu";
            this.operatorMenu.Ribbon = this.ribbon;
            // 
            // dockManager
            // 
            this.dockManager.Controller = this.barAndDockingController1;
            this.dockManager.DockingOptions.ShowCaptionImage = true;
            this.dockManager.DockingOptions.SnapMode = DevExpress.Utils.Controls.SnapMode.All;
            this.dockManager.Form = this;
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // DocumentManager
            // 
            this.DocumentManager.MdiParent = this;
            this.DocumentManager.MenuManager = this.ribbon;
            this.DocumentManager.View = this.tabbedView1;
            this.DocumentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            // 
            // tabbedView1
            // 
            this.tabbedView1.DocumentGroupProperties.ClosePageButtonShowMode = ClosePageButtonShowMode.InActiveTabPageHeader;
            this.tabbedView1.DocumentProperties.UseFormIconAsDocumentImage = true;
            this.tabbedView1.EnableFreeLayoutMode = DevExpress.Utils.DefaultBoolean.True;
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Voip Account Settings";
            this.barButtonItem5.Id = 156;
            this.barButtonItem5.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.configuration_32x32;
            this.barButtonItem5.ImageOptions.LargeImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.configuration_32x32;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFpsEsserTerminal);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ESSER";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFpsEsserTerminal);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ESSER";
            // 
            // MainView
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1737, 739);
            this.Controls.Add(this.RibbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.FormBorderEffect = FormBorderEffect.Glow;
            this.IsMdiContainer = true;
            this.Name = "MainView";
            this.Ribbon = this.ribbon;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.StatusBar = this.RibbonStatusBar;
            this.Text = "Alarm";
            this.Load += new EventHandler(this.MainViewLoad);
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApplicationMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccBottomControlContainer)).EndInit();
            this.pccBottomControlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bLanguagesEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.operatorMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
