/*
 * Builds the application's main ribbon window and, through its constructor, wires skinning, ribbon
 * behaviour, the tabbed document view, the dock manager and tooltips to controls that
 * InitializeComponent creates, so that call has to come before any other setup. The fields hold
 * state shared between event handlers: module and button inactivity flags, a lock flag, the mute
 * and alarm-state bar editors, and form state around minimizing. Dock panel collapse runs in two
 * steps: Collapsing remembers the active MDI child and Collapsed gives it focus back.
 * AppContainsFormThatCouldBeLockRestore tells whether the main window is minimized while some
 * other top-level form is still visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Helpers;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Helpers;
using NLog;
using Dratara.Application.Commands;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Licensing;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Application.Views.Core.InformationMessage;
using Dratara.Application.Views.Core.NotificationMessage;
using Dratara.Application.Views.Core.WarningMessage;
using Dratara.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.Common.Controls;
using Dratara.Racs.Application.Presenters.EventLogMonitorControls;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Views.GraphicsMaps.GraphicsMap;
using Dratara.Racs.Application.Views.MainView;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Presentation.WindowsForms.Properties;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class MainView : RibbonForm, IMainView, IMainViewEvents 
    {
        #region Services

        /// <summary>
        /// Returns whatever ViewServicesCache holds on each read; the view keeps no copy of its
        /// own.
        /// </summary>
        protected ISystemImageService SystemImageService => ViewServicesCache.SystemImageService;

        /// <summary>
        /// Same delegation as the image service: each read goes back to ViewServicesCache.
        /// </summary>
        protected ISystemColorService SystemColorService => ViewServicesCache.SystemColorService;

        #endregion

        #region Private Members
        /// <summary>
        /// Static, so one value is shared by every MainView instance instead of each window having
        /// its own.
        /// </summary>
        private static UnsupportedCommandDisableStyle _unsupportedCommandDisableKind;
        private readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Created by the field initializer, which runs before the constructor body, so the
        /// instance exists by the time InitApplicationActivationMonitor is called.
        /// </summary>
        private readonly ApplicationActivationMonitor _applicationActivationMonitor = new ApplicationActivationMonitor();
        /// <summary>
        /// Starts as an empty list of integer ids.
        /// </summary>
        private readonly List<Int32> _unremovableQuickToolbarItemIds = new List<int>();

        private String _selectedConnectionName;
        /// <summary>
        /// This flag and the module-inactivity flags below have no initializer, so each starts as
        /// false.
        /// </summary>
        private Boolean _isViewFilled;
        private Boolean _isViewClosed;
        private Boolean _isFlashing;
        private Boolean _isAssetModuleInactive;
        private Boolean _isGroupModuleInactive;
        private Boolean _isCredentialAuthenticationFactorTypeModuleInactive;
        private Boolean _isAuthenticationPolicyModuleInactive;
        private Boolean _isAccessDoorModuleInactive;
        private Boolean _isAccessDoorGroupModuleInactive;
        private Boolean _isAutomationPointModuleInactive;
        private Boolean _isAutomationPointGroupModuleInactive;
        private Boolean _isAccessRightsGroupModuleInactive;
        private Boolean _isImportButtonInactive;
        private IEventLogEntryMasterDetailsView _eventLogView;
        /// <summary>
        /// Protected so derived views can read and set the lock state; it starts as false.
        /// </summary>
        protected Boolean IsViewLocked;
        private ControllerStateViewDataView _controllerStatesView;
        /// <summary>
        /// Has no initializer, so it stays null until something assigns a list.
        /// </summary>
        protected List<BarItemLink> _statusBarItemLinks;
        /// <summary>
        /// Starts at 0 until a width is stored.
        /// </summary>
        private Int32 _currentMainViewWidth;

        /// <summary>
        /// In DevExpress a BarEditItem draws and edits through the repository item given as its
        /// Edit, so the mute check editor and its bar item are kept as a pair.
        /// </summary>
        RepositoryItemCheckEdit _repositoryItemButtonEditMute;
        /// <summary>
        /// Explicitly null, so any code using the mute button has to cope with it not having been
        /// created.
        /// </summary>
        BarEditItem _btnMute = null;

        /// <summary>
        /// Second editor pair: a hypertext label repository item paired with the bar item that
        /// shows alarm state.
        /// </summary>
        RepositoryItemHypertextLabel _alarmStateRepositoryItemTextEdit;
        BarEditItem _alarmStateTextEdit;

        /// <summary>
        /// The tooltip link names are kept as constants so every place that builds or compares
        /// these links uses one spelling.
        /// </summary>
        private const String TOOL_TIP_SHOW_CCTV_PREVIEW_LINK_NAME = "show_cctv_preview";
        private const String TOOL_TIP_GO_TO_MAP_LINK_NAME = "go_to_map";

        /// <summary>
        /// Starts at 0 until a map id is recorded.
        /// </summary>
        private int _lastGoToActionMapId = 0;

        #endregion

        #region Construction

        /// <summary>
        /// The order of steps matters: every later statement reads controls such as ribbon,
        /// tabbedView1, dockManager and toolTipController1, which only exist once
        /// InitializeComponent has run.
        /// </summary>
        public MainView()
        {
            this.InitializeComponent();

            InitializeApplicationMenuButtonsImages();
            InitializeStatusBarImages();

            // The window opens maximized whatever size the designer gave it.
            this.WindowState = FormWindowState.Maximized;
            // Turns off glass rendering on the ribbon form.
            this.AllowFormGlass = DefaultBoolean.False;

            // EnableFormSkins applies DevExpress skins to form title bars and borders for the
            // whole application, not only this form.
            DevExpress.Skins.SkinManager.EnableFormSkins();

            InitViewEvents();

            AssignDockManagerCollapseEvents();

            // Centres ribbon items vertically and hooks the menu that opens when the user
            // customizes the ribbon toolbar.
            ribbon.ItemsVertAlign = VertAlignment.Center;
            ribbon.ShowCustomizationMenu += RibbonOnCustomizationToolbarMenuShow;

            // With AutoHeight the status bar grows or shrinks to fit its items instead of keeping
            // a fixed height.
            ribbon.StatusBar.AutoHeight = true;

            // Handlers are attached to both the start and the end of floating and of docking, so a
            // document moving between a floating window and a tab triggers them on each side of
            // the move.
            tabbedView1.BeginFloating += TabbedViewBeginFloatingReloadPreviews;
            tabbedView1.BeginDocking += TabbedViewBeginDockingReloadPreviews;
            tabbedView1.EndFloating += TabbedViewEndFloatingReloadPreviews;
            tabbedView1.EndDocking += TabbedViewEndDockingReloadPreviews;
            InitApplicationActivationMonitor();

            // FontStyleDelta adds bold on top of the controller's base font rather than replacing
            // the font.
            toolTipController1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            // The assignment has to come first: the next line subscribes through
            // ribbon.ToolTipController, so swapping the two would attach the handler to the
            // ribbon's previous controller.
            ribbon.ToolTipController = toolTipController1;
            ribbon.ToolTipController.GetActiveObjectInfo += RibbonPageLicenseNotFoundTip;

            InitButtonsImages();
        }

        /// <summary>
        /// Written by DockManager_Collapsing and focused again by DockManager_Collapsed; it is null
        /// when no MDI child was active.
        /// </summary>
        private Form _activeForm;
        /// <summary>
        /// Bounds, location and maximized state meant to describe the window as it was before it
        /// was minimized.
        /// </summary>
        private Rectangle _formRectangleBeforeMinimized;
        private Point _formLocationBeforeMinimized;
        private bool _formMaximizedBeforeMinimized;
        private Int32 _activeAuthenticationMode;
        
        /// <summary>
        /// Standard Win32 values: WM_SYSCOMMAND is 0x0112 and SC_MINIMIZE is 0xF020, the system
        /// command that minimizes a window.
        /// </summary>
        private const Int32 WM_SYSCOMMAND = 274;
        private const Int32 SC_MINIMIZE = 61472;

        /// <summary>
        /// True only when this window is minimized and at least one open top-level form (no
        /// MdiParent) is not minimized. This form also has no MdiParent, but it is excluded because
        /// it is minimized. Example: main window minimized while a separate dialog stays in Normal
        /// state gives true; if the main window is Normal or Maximized the result is false whatever
        /// else is open.
        /// </summary>
        public Boolean AppContainsFormThatCouldBeLockRestore()
        {
            return (this.WindowState == FormWindowState.Minimized) && System.Windows.Forms.Application.OpenForms.Cast<Form>().Any(f => f.MdiParent is null && f.WindowState != FormWindowState.Minimized);
        }

        /// <summary>
        /// Both handlers are registered together because they share _activeForm: one fills it and
        /// the other uses it.
        /// </summary>
        private void AssignDockManagerCollapseEvents()
        {
            dockManager.Collapsing += DockManager_Collapsing;
            dockManager.Collapsed += DockManager_Collapsed;
        }

        /// <summary>
        /// The null-conditional call skips the focus when Collapsing found no active MDI child, for
        /// example when no documents are open.
        /// </summary>
        private void DockManager_Collapsed(object sender, DockPanelEventArgs e)
        {
            _activeForm?.Focus();
        }

        /// <summary>
        /// The active MDI child is captured here, before the panel collapses, so Collapsed can give
        /// focus back to the document the user was working in. This depends on DockManager raising
        /// Collapsing before Collapsed.
        /// </summary>
        private void DockManager_Collapsing(object sender, DockPanelEventArgs e)
        {
            _activeForm = ActiveMdiChild;
        }

        #endregion

        #region Controls

        /// <summary>
        /// Container for the non-visual components that the designer code creates.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Controls are declared here and built by InitializeComponent; most are protected so
        /// derived views can change or hide them.
        /// </summary>
        protected SimpleButton bExit;
        /// <summary>
        /// The main ribbon; the constructor sets its alignment, status bar height, customization
        /// menu handler and tooltip controller.
        /// </summary>
        protected RibbonControl ribbon;
        protected RibbonPage pageTabAccessConfiguration;
        protected RibbonStatusBar RibbonStatusBar;
        protected RibbonPageGroup PageGroupWhere;
        protected RibbonPageGroup pageGroupWhen;
        protected RibbonPage pageTabEventLog;
        protected BarButtonItem btnAccessUserGroups;
        protected RibbonPage pageTabTools;
        protected RibbonPage pageTabAdministration;
        protected BarButtonItem btnAccessZones;
        protected BarButtonItem btnSchedules;
        protected BarButtonItem btnCalendars;
        protected BarButtonItem btnAccessRights;
        protected BarButtonItem bAbout;
        /// <summary>
        /// Internal, so other classes in this assembly can reach the dock manager, whose collapse
        /// events the constructor hooks.
        /// </summary>
        internal DockManager dockManager;
        private BarButtonItem barButtonItem2;
        protected ApplicationMenu ApplicationMenu;
        private PopupControlContainer pccBottomControlContainer;
        private BarButtonItem btnExit;
        private RibbonPageGroup ribbonPageGroupCustomization;
        /// <summary>
        /// A BarSubItem opens a dropdown of nested links rather than running a command of its own.
        /// </summary>
        protected BarSubItem btnSubItemAvailableConnections;
        private BarButtonItem barButtonItem1;
        protected BarButtonItem btnAddNewConnection;
        protected BarButtonItem btnImport;
        protected BarButtonItem btnAbout;
        /// <summary>
        /// The tabbed view whose float and dock events the constructor subscribes to.
        /// </summary>
        protected TabbedView tabbedView1;
        /// <summary>
        /// Public, so code outside this assembly can reach the document manager that hosts
        /// tabbedView1.
        /// </summary>
        public DocumentManager DocumentManager;
        protected BarButtonItem bTerminals;
        protected BarButtonItem bOperators;
        protected BarButtonItem btnRoles;
        protected RibbonPageGroup PageGroupAdministration;
        protected BarButtonItem btnEventLog;
        protected BarButtonItem bOnlineCommands;
        protected RibbonPageGroup pageGroupEventLog;
        protected BarButtonItem btnTimeAttendanceModes;
        protected RepositoryItemPictureEdit repositoryItemPictureEdit3;
        protected BarStaticItem barServerName;
        protected BarStaticItem barDatabaseName;
        protected BarEditItem barEditItem2;
        protected RepositoryItemImageComboBox repositoryItemImageComboBox1;
        protected BarButtonItem btnNetworks;
        protected RibbonPageGroup PageGroupNetworkAndDevice;
        protected PopupMenu operatorMenu;
        protected BarButtonItem bOperatorLogout;
        protected BarButtonItem btnSynchronize;
        protected BarButtonItem bShowPendingChanges;
        protected RibbonPage pageTabSynchronization;
        protected BarButtonItem btnEventLogCategories;
        protected BarButtonItem btnShowNavigationView;
        protected BarButtonItem btnShowStartPageView;
        protected BarButtonItem btnDefaultValues;
        protected RepositoryItemImageComboBox bLanguagesEdit;
        protected BarButtonItem btnEventLogHistory;
        protected BarButtonItem btnCommunicationServiceStatus;
        protected BarButtonItem btnCctvDevices;
        protected BarButtonItem btnVideoLinks;
        protected RibbonPageGroup pageGroupCctv;
        protected RibbonPage pageTabCctv;
        protected BarButtonItem btnImageLinks;
        protected BarButtonItem btnDatabaseDump;
        protected RibbonPageGroup pageGroupSynchronizationTools;
        protected BarButtonItem btnGraphicsMap;
        protected RibbonPage pageTabObjectPlan;
        protected RibbonPageGroup pageGroupGraphicsMap;
        protected BarButtonItem btnObjectMapMonitoring;
        protected RepositoryItemImageComboBox repositoryItemImageComboBox2;
        protected RibbonPageGroup PageGroupAccessConfigurationTools;
        protected BarButtonItem btnOrganisations;
        protected RibbonPageGroup pageGroupOrganisation;
        protected RibbonPage pageTabOrganization;
        protected RibbonPage ribbonPage1;
        protected BarButtonItem btnAlarmZones;
        protected BarButtonItem btnEventTypes;
        protected RibbonPageGroup pageGroupEventDefinition;
        protected BarButtonItem btnNormal;
        protected BarButtonItem btnCompact;
        protected BarButtonItem btnFingerprintDevices;
        protected BarButtonItem btnAuthenticationPolicies;
        protected BarButtonItem btnAttendanceZones;
        protected BarButtonItem btnAttendanceReport;
        protected RibbonPage pageTabAttendanceZone;
        protected RibbonPageGroup pageGroupAttendanceZone;
        protected BarButtonItem btnAuthenticationFactorType;
        protected BarButtonItem btnAccessPoints;
        protected BarButtonItem btnAccessDoors;
        protected BarButtonItem btnOperatorActivityLog;
        protected BarButtonItem btnOperatorSession;
        protected RibbonPageGroup pageGroupOperatorActivietiesLogs;
        protected BarSubItem btnSubItemRemoveConnections;
        protected BarButtonItem barButtonItem3;
        protected BarButtonItem btnExport;
        protected BarButtonItem btnAutomationPoints;
        protected BarButtonItem btnAccessDoorGroups;
        protected BarButtonItem btnAutomationPointGroups;
        protected BarButtonItem btnEditDatabaseDescription;
        protected BarButtonItem btnFindFactor;
        protected BarButtonItem btnDevicesSynchronizationStatus;
        /// <summary>
        /// Assigned to the ribbon in the constructor, which also makes its tooltip text bold and
        /// hooks GetActiveObjectInfo on it.
        /// </summary>
        protected ToolTipController toolTipController1;
        protected BarButtonItem btnAccessRightsGroups;
        protected BarButtonItem btnChangeCommunicationKey;
        protected BarButtonItem btnReportBug;
        protected BarButtonItem btnSelectLicensingServer;
        protected BarButtonItem btnLicenseInformation;
        protected BarButtonItem btnShowCustomFieldDefinitions;
        protected BarButtonItem btnCardBox;
        protected BarButtonItem btnAttendanceMonitor;
        protected BarButtonItem btnLicensingServiceStatus;
        protected BarButtonItem btnCctvLiveView;
        protected BarButtonItem barButtonItem4;
        protected BarButtonItem btnOrderTrialVersion;
        protected BarButtonItem btnEntryCreator;
        protected BarButtonItem btnShowSystemSettingsEditView;
        protected BarButtonItem btnEntryMonitor;
        protected BarButtonItem btnEventLogFilters;
        protected BarButtonItem btnTAStatusMonitor;
        protected RibbonPageGroup pageGroupAttendanceZoneMonitoring;
        protected RepositoryItemSpinEdit repositoryItemSpinEdit1;
        /// <summary>
        /// A BarEditItem shows its value through a repository item, here presumably one of the spin
        /// or progress editors declared beside it.
        /// </summary>
        protected BarEditItem progressFrequencyOfEventsOccurrence;
        protected RepositoryItemProgressBar repositoryItemProgressBar1;
        protected BarButtonItem btnClearEventLog;
        protected BarButtonItem btnCompositeCommand;
        protected BarButtonItem btnPerimeterZones;
        protected RibbonPage pageTabWizards;
        protected RibbonPageGroup pageGroupUserManagement;
        protected BarButtonItem btnShowCreatePersonWizard;
        protected BarButtonItem btnShowUpdatePersonWizard;
        protected BarButtonItem btnShowDeletePersonWizard;
        protected BarButtonItem btnShowCreateFactorsWizard;
        protected RibbonPageGroup pageGroupWizardsSystemConfiguration;
        protected BarButtonItem btnShowCreateEntryWizard;
        protected BarButtonItem btnShowCreateControllerWizard;
        protected BarButtonItem btnBasicAccessRights;
        protected BarButtonItem btnRemoteSupport;
        protected RibbonPageGroup pageGroupHelp;
        protected RibbonPage pageTabPos;
        protected RibbonPageGroup pageGroupPointOfSell;
        protected BarButtonItem btnDoorsMonitor;
        protected BarButtonItem btnVirtualControllerServers;
        protected BarButtonItem btnProducts;
        protected BarButtonItem btnPosTerminal;
        protected BarButtonItem btnHireTerminal;
        protected RibbonPage pageTabHire;
        protected RibbonPageGroup pageGroupHire;
        /// <summary>
        /// A BarListItem shows a list of strings as links in a dropdown, not a single command
        /// button.
        /// </summary>
        protected BarListItem btnOperator;
        protected BarButtonItem btnAutomationPointsMonitor;
        protected BarButtonItem btnAlarmZonesMonitor;
        protected BarButtonItem btnRemoteAuthorization;
        protected BarButtonItem btnHotelRoomsMonitor;
        protected BarButtonItem btnCardTemplate;
        protected BarButtonItem btnRemoteAuthorizationHistory;
        protected RibbonPage pageTabRemoteAuthorization;
        protected RibbonPageGroup pageGroupRemoteAuthorization;
        protected RibbonPage pageTabMonitors;
        protected BarButtonItem btnControlersCommunicationStatus;
        protected BarButtonItem btnShowCreateVisitorWizard;
        protected BarButtonItem btnShowDeleteVisitorWizard;
        protected BarButtonItem btnLogout;
        protected RibbonPageGroup PageGroupWhoWhat;
        protected BarButtonItem BtnAccessUserPersons;
        protected BarButtonItem BtnAccessUserAssets;
        protected BarButtonItem BtnAccessUserVisitors;
        protected BarButtonItem BtnAccessCredentials;
        protected BarButtonItem BtnAccessUserAssetTypes;
        protected RibbonPageGroup PageGroupHow;
        protected RibbonPageGroup PageGroupWhy;
        protected BarButtonItem btnShowSmtpSettingsView;
        protected RibbonPageGroup pageGroupExternalAccounts;
        protected RibbonPage pageTabAlarmSystem;
        protected RibbonPageGroup pageGroupIntegra;
        protected BarButtonItem btnIntegraTerminal;
        protected BarButtonItem btnShowTaEntryFormatsView;
        protected BarButtonItem btnShowSmsGateView;
        protected BarButtonItem btnShowTcpSettingsView;
        private BarButtonItem btnOtisTerminal;
        private BarButtonItem btnOtisFloors;
        protected RibbonPage pageTabOtis;
        private RibbonPageGroup pageGroupOtisConfiguration;
        private BarButtonItem btnGalaxyTerminal;
        private RibbonPageGroup pageGroupGalaxy;
        protected BarButtonItem btnShowHttpSettingsView;
        protected BarButtonItem btnShowPrinterSettingsView;
        protected BarButtonItem btnKeyDepositorTerminal;
        protected RibbonPage pageTabKeyDepositors;
        private RibbonPageGroup pageGroupKeyDepositors;
        protected BarButtonItem btnAssetReturnControlZones;
        protected BarButtonItem btnGlobalAccessZones;
        private BarButtonItem btnPortTerminal;
        /// <summary>
        /// A RibbonPageCategory groups pages under a contextual header on the ribbon.
        /// </summary>
        private RibbonPageCategory ribbonPageCategory1;
        protected RibbonPage pageTabPort;
        protected RibbonPageGroup pageGroupPort;
        private BarButtonItem btnPortProfile;
        private BarButtonItem btnDirectoryServiceTerminal;
        private RibbonPageGroup pageGroupDirectoryServices;
        protected RibbonPage pageTabDirectoryServices;
        protected BarButtonItem btnShowCommunicaitionServers;
        protected RibbonPage pageTabVisitManagement;
        private RibbonPageGroup pageGroupVisitConfiguration;
        private RibbonPageGroup pageGroupVisitorsWizards;
        protected BarButtonItem BtnVisitZones;
        protected BarButtonItem BtnVisitsReport;
        private RibbonPageGroup pageGroupVisitorReports;
        private BarButtonItem btnKoneAccessRights;
        private BarButtonItem btnKonePersonCategories;
        private BarButtonItem btnKoneCallTypes;
        private BarButtonItem btnKoneHomeFloors;
        private RibbonPageGroup pageGroupKoneAccess;
        protected RibbonPage pageTabKoneAccess;
        private BarButtonItem btnKoneTimeZones;
        private BarButtonItem btnPortTemplate;
        private BarButtonItem btnPortMasterGroup;
        private BarButtonItem btnKoneACIControllerFloors;
        private RibbonPageGroup pageGroupKoneKCEGC;
        private BarButtonItem btnKoneACIControllerGroups;
        private BarButtonItem btnKoneACIControllerDops;
        private BarButtonItem btnKoneACIControllerLifts;
        private BarButtonItem btnKoneACIControllerCallTypes;
        protected RibbonPage pageTabKoneACI;
        private BarButtonItem btnObjectMapElementTypes;
        protected RibbonPageGroup PageGroupEventLogMonitore;
        protected RibbonPageGroup PageGroupAttendanceZoneMonitore;
        protected RibbonPageGroup PageGroupSystemStateMonitore;
        protected RibbonPageGroup PageGroupVisualMonitore;
        protected RibbonPage pageTabFireProtectionSystem;
        private RibbonPageGroup pageGroupFpsIxdalin;
        private BarButtonItem btnFpsIxdalinTerminal;
        private RibbonPageGroup pageGroupFpsSiemens;
        private BarButtonItem btnFpsSiemensTerminal;
        /// <summary>
        /// A BarAndDockingController holds look-and-feel settings that bars and dock panels linked
        /// to it share.
        /// </summary>
        private BarAndDockingController barAndDockingController1;
        private BarButtonItem btnFireProtectionSystemInputsMonitor;
        protected BarButtonItem BtnShowVoipAccountSetting;
        protected BarButtonItem BtnShowDirectoryServiceAtrribute;
        protected BarButtonItem btnUpdateControllerFirmware;
        protected BarButtonItem BtnSecurityScenarioDefinition;
        private BarButtonItem barButtonItem5;
        protected RibbonPageGroup PageGroupAlarms;
        protected BarButtonItem BtnAlarmsHistory;
        private BarButtonItem btnPortFactorTypes;
        private RibbonPageGroup pageGroupFpsEsser;
        private BarButtonItem btnFpsEsserTerminal;
        private BarButtonItem btnFpsSchrackTerminal;
        private RibbonPageGroup pageGroupFpsSchrack;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonPageGroup ribbonPageGroup2;
        /// <summary>
        /// Later controls are fire-protection, Kone and alarm-system buttons and their page groups;
        /// several are private, so derived views cannot reach them directly.
        /// </summary>
        private BarButtonItem btnAlarmSystemInputsMonitor;
        private RibbonPageGroup pageGroupKoneRCGIF;
        private BarButtonItem btnKoneACIControllerTurnstileDisplays;
        private RibbonPageGroup pageGroupKoneACI;
        private BarButtonItem btnFpsPolon6000Terminal;
        private RibbonPageGroup pageGroupFpsPolon6000;
        private BarButtonItem btnFpsPolon4000Terminal;
        private RibbonPageGroup pageGroupFpsPolon4000;

        #endregion
    }
}
