/*
 * Defines the contract between the main window and the code that drives it. Code holding an
 * IMainView pushes state into the window through its Fill, Set, Show and Hide methods. User
 * actions come back as calls on the IMainViewEvents object held in EventsHandler, and none of
 * those methods takes an argument. Alarm state reaches the window as one AlarmNotificationInfo
 * value passed to UpdateAlarmNotificationButton. String constants name the dock panels and monitor
 * groups, and RibbonDisplayMode gives the ribbon's three display states under two sets of names.
 */
namespace Dratara.Racs.Application.Views.MainView
{
    using System.Collections.Generic;
    using System.Drawing;

    using Dratara.Application.Commands;
    using Dratara.Application.Views.Core;
    using Dratara.Infrastructure.IO;
    using Dratara.Infrastructure.Licensing;
    using Dratara.Racs.Application.Views.MainView.MainView;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Domain.MainModule.Enumerations;

    /// <summary>
    /// Holds the panel names as C# const values. These are copied into each assembly that uses them
    /// when that assembly is built, so a changed value reaches other assemblies only after they are
    /// rebuilt.
    /// </summary>
    public class MainViewDockPanelsNames
    {
        #region Constants

        public const string NAVIGATION = "NavigationViewPanel";
        public const string ALERT = "AlertViewPanel";
        /// <summary>
        /// The alarm stack has a container name and four stack names, one each for fire protection,
        /// the alarm system, access control and faults. A lookup must use the string value: for
        /// example, FAULT_ALARM_STACK_PANEL_NAME is "FaultAlarmStack", not the constant's own name.
        /// </summary>
        public const string ALARM_STACK_PANEL_NAME = "AlarmStackContainerPanel";
        public const string FIRE_PROTECTION_ALARM_STACK_PANEL_NAME = "FireProtectionAlarmStack";
        public const string ALARM_SYSTEM_ALARM_STACK_PANEL_NAME = "AlarmSystemAlarmStack";
        public const string ACCESS_CONTROL_ALARM_STACK_PANEL_NAME = "AccessControlAlarmStack";
        public const string FAULT_ALARM_STACK_PANEL_NAME = "FaultAlarmStack";

        #endregion
    }

    /// <summary>
    /// A mutable value type with public fields. Assigning or passing it copies the fields, but the
    /// two lists are reference types, so a copy still shares them with the original. A default
    /// instance has Level 0, Count 0, Color.Empty and null Text, AlarmIcon and lists, so code
    /// reading it cannot assume the lists exist.
    /// </summary>
    public struct AlarmNotificationInfo
    {
        /// <summary>
        /// A byte, so the level is limited to 0 through 255.
        /// </summary>
        public byte Level;
        public Color Color;
        public string Text;
        public Alarm Alarm;
        public bool HasVideoLink;
        /// <summary>
        /// Each entry pairs a map id with its name. The tuple element names exist only at compile
        /// time, so code that sees the list as plain tuples gets Item1 and Item2.
        /// </summary>
        public List<(int MapId, string MapName)> MapsIdAndNam;
        /// <summary>
        /// The licence in force: only the standard licence counts the unhandled alarms in the tooltip.
        /// </summary>
        public LicenseInfo LicenseInfo;
        /// <summary>Number of unhandled alarms.</summary>
        public int Count;
        /// <summary>
        /// Image is a reference type, so copying the struct copies only the reference and both
        /// copies point at the same image.
        /// </summary>
        public Image AlarmIcon;
        /// <summary>
        /// Maps where sources are in alarm, with the number of devices in alarm on each, as the view
        /// lists them (the fuller form of MapsIdAndNam).
        /// </summary>
        public List<(int MapId, string MapName, int DevicesInAlarm)> States;

        /// <summary>The alarm's text, under the name the view reads.</summary>
        public string AlarmName { get => Text; set => Text = value; }

        /// <summary>
        /// Like AlarmName and CanShowCctvPreview, this property stores nothing of its own; it reads
        /// and writes the Color field. For example, setting AlarmColor to red and then reading
        /// Color gives red.
        /// </summary>
        public Color AlarmColor { get => Color; set => Color = value; }

        public bool CanShowCctvPreview { get => HasVideoLink; set => HasVideoLink = value; }
    }

    /// <summary>
    /// An implementation must also provide every text property of IMainViewLocalizableElements and
    /// the members of IBaseView and ICommandSource, so one object takes both state and translated
    /// texts.
    /// </summary>
    public interface IMainView:
        IBaseView,
        ICommandSource, IMainViewLocalizableElements
    {
        #region Properties

        /// <summary>
        /// Has a setter, so the receiver of the window's user-action calls can be attached or
        /// replaced after the view is built.
        /// </summary>
        IMainViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Read-only. OnConnectionItemClick and OnRemoveConnectionItemClick carry no argument, and
        /// this is the view member that names a connection.
        /// </summary>
        string SelectedConnectionName { get; }

        #endregion


        #region Public methods

        string GetCurrentDocumentViewUID();

        void HideServerInfo();
        void InitMenu();
        void MarkAsFilled();
        void SetCommunicationServiceStatus(GlobalCommunicationServerStatus status, string message);
        /// <summary>
        /// Takes the whole LicenseInfo along with the status, as SetTopIcon and ShowAboutView also
        /// take it, so licence details reach the window as data rather than as prepared text.
        /// </summary>
        void SetLicensingServiceStatus(LicensingServiceStatus status, LicenseInfo info);

        void FillCurrentServerName(string serverName);
        void FillCurrentDatabaseName(string databaseName, string databaseDescription);
        void FillCurrentOperatorLogin(string operatorLogin);
        void FillApplicationCaption(string applicationCaption);
        void FillAvailableConnections(string[] connections, string currentConnection);
        void FillLanguages(IEnumerable<Language> languages);
        void FillOperatorOptions(string changePassword, string logout, int activeAuthenticationMode);
        void HidePageTab(string name);
        void HidePageGroup(string name);
        void ShowPageTab(string name);
        void ShowPageGroup(string name);

        string HelpFilePath { get; set; }
        void HideUserAssetModule();
        void HideUserGroupModule();
        void HideCredentialAuthenticationFactorTypeModule();
        void HideAuthenticationPolicyModule();
        void HideAccessDoorModule();
        void HideAccessDoorGroupModule();
        void HideAutomationPointModule();
        void HideAutomationPointGroupModule();
        void HideImportOption();
        void HideAccessRightsGroupModule();
        void HideTrialOrderOption();
        void CloseApplication();

        /// <summary>
        /// Closes the open documents and hides the window while no operator is logged in (a logout); the view loader
        /// shows it again.
        /// </summary>
        void HideApplication();

        void LockApplication();
        void UnlockApplication();
        void SetCommunicationServiceConnectingText(string communicationServiceConnectingText);
        void SetLicenseServiceConnectingText(string licensingServiceConnectingText);
        /// <summary>
        /// Status arrives as a plain int with its text, not as an enum like the communication and
        /// licensing statuses above.
        /// </summary>
        void SetSynchronizationStatus(int status, string description);
        /// <summary>
        /// Every label, caption and button text arrives as an argument, so the caller picks all the
        /// dialog's wording, including the extended licence text.
        /// </summary>
        void ShowLicenseInformationView(
            LicenseInfo licenseInfo,
            string licensingServiceAddress,
            string formCaption,
            string labelLicenseType,
            string labelLicensingServerAddress,
            string labelDealerInfo,
            string labelOwnerInfo,
            string buttonOkText,
            string extendedLicenseText);
        /// <summary>
        /// The about dialog: the program's version and whom the licence in force is for.
        /// </summary>
        void ShowAboutView(LicenseInfo licenseInfo);
        void SetControllersStatus(GlobalControllerStatus globalControllerStatus);
        /// <summary>
        /// RefreshControllerStatesView takes the same element type, so one list shape serves both
        /// the first showing and each refresh.
        /// </summary>
        void ShowControllerStatusView(IList<Dratara.Domain.Common.Entities.ControllerDataWithState> data);
        void RefreshControllerStatesView(IList<Dratara.Domain.Common.Entities.ControllerDataWithState> states);
        void BlockCloseAndFloatForStartPage();

        void HideLicensingServiceStatusButton();
        void ShowDatabaseConnectionLostIcon();
        void ShowDatabaseConnectionActiveIcon();

        void CustomizeToNotSupportedDatabaseType();

        void HideEntryCreatorOption();
        void ShowEntryCreatorOption();
        /// <summary>
        /// Takes a double, so a fractional rate such as 2.5 can be passed.
        /// </summary>
        void SetFrequencyOfArrivalEvents(double frequency);

        void StartFlashingIfAppNotActivated();

        void CloseAllOpenDocuments();
        void HideConfigurationStatusButton();
        void ShowConfigurationStatusButton();

        void HideControllersCommunicationStatusButton();
        void ShowControllersCommunicationStatusButton();

        /// <summary>
        /// The interface gives these bytes no format, so code outside the view can only store them
        /// and hand them back.
        /// </summary>
        byte[] QuickAccessBarLayout { get; set; }
        /// <summary>
        /// These four are read-only: the window reports its panel settings, but callers cannot
        /// change them through this interface.
        /// </summary>
        bool AutoHideNavigationViewPanel { get; }
        int NavigationViewPanelWidth { get; }
        bool AutoHideAlarmStackViewPanel { get; }
        int AlarmStackViewPanelHeight { get; }

        void SetTopIcon(LicenseInfo licenseInfo);

        void RestartApplication();

        /// <summary>
        /// Tabs are chosen by name as a string; SetTabWarning takes the name alone, with no icon.
        /// </summary>
        void SetTabIcon(
            string tabName,
            Bitmap icon);
        void SetTabWarning(string tabName);

        RibbonDisplayMode RibbonDisplayMode { get; set; }

        /// <summary>
        /// Read-only. OnAlarmNotificationSoundMuteChanged carries no argument, so this property is
        /// where the muted state can be read.
        /// </summary>
        bool AlarmNotificationSoundMuted { get; }
        /// <summary>
        /// Takes the struct by value. Changes the view makes to its fields do not reach the caller,
        /// while changes to its lists do, because the lists are shared.
        /// </summary>
        void UpdateAlarmNotificationButton(AlarmNotificationInfo info);
        void ShowAlarmNotificationElements();
        /// <summary>
        /// Nullable, so callers must handle a result that holds no map id.
        /// </summary>
        int? GetLastGoToActionMapId();
        void HideCommunicationServerStatusButton();
        void ShowCommunicationServerStatusButton();
        #endregion
    }
    #region MainViewEvents

    /// <summary>
    /// Every method declared here takes no arguments, so a handler gets any detail, such as the
    /// chosen connection or the mute state, from the view.
    /// </summary>
    public interface IMainViewEvents : IBaseViewEvents,
        IViewEventsForViewWithAdditionalPreparingBeforePowerResumedState
    {
        void OnShowAllAccessCredentialsViewCommand();
        void OnShowAllAccessUserPersonsViewCommand();
        void OnShowAllAccessUserGroupsViewCommand();
        void OnShowAllAccessUserAssetsViewCommand();
        void OnShowAllAccessUserAssetTypesViewCommand();
        void OnShowAllAssetReturnControlZonesViewCommand();
        void OnShowAllUsersAuthorizationZonesViewCommand();
        void OnShowAllAccessPointsViewCommand();
        void OnShowAllAutomationPointsViewCommand();
        void OnShowAllAuthenticationPoliciesViewCommand();
        void OnShowAllAccessUserVisitorsViewCommand();
        void OnShowAllAccessZonesViewCommand();
        void OnShowAllPerimeterZonesViewCommand();
        void OnShowAllPowerSupplesViewCommand();
        void OnShowAllAlarmZonesViewCommand();
        void OnShowAllAccessDoorGroupsViewCommand();
        void OnShowAllAutomationPointGroupsViewCommand();
        void OnShowAllBasicAccessRightsesViewCommand();
        void OnShowAllAccessRightsesViewCommand();
        void OnShowAllAccessRightsGroupsViewCommand();
        void OnShowAllSchedulesViewCommand();
        void OnShowAllCalendarsViewCommand();
        void OnShowAllNetworksViewCommand();
        void OnShowAllAccessControllersViewCommand();
        void OnShowAllVirtualControllerServersViewCommand();
        void OnShowAllAccessDoorsViewCommand();
        void OnShowAllAccessFloorsViewCommand();
        void OnShowAllElevatorAccessPointViewCommand();
        void OnShowAllCredentialAuthenticationFactorTypesViewCommand();
        void OnShowAllCredentialDataInputsViewCommand();

        void OnShowOrganizationViewCommand();

        void OnShowEventLogViewCommand();
        void OnShowEventLogHistoryViewCommand();
        void OnShowEventLogFilterViewCommand();
        void OnShowEventTypesViewCommand();
        void OnShowEventLogCategoriesViewCommand();
        void OnShowDoorsMonitorViewCommand();
        void OnShowAutomationPointsMonitorViewCommand();
        void OnShowAlarmZonesMonitorViewCommand();
        void OnShowHotelRoomsMonitorViewCommand();
        void OnShowFireProtectionSystemInputsMonitorViewCommand();
        void OnShowAlarmSystemInputsMonitorViewCommand();

        void OnShowRemoteAuthorizationViewCommand();
        void OnShowRemoteAuthorizationHistoryViewCommand();

        void OnShowCctvDevicesViewCommand();
        void OnShowCctvVideoLinksViewCommand();
        void OnShowCctvImageLinksViewCommand();
        void OnShowCctvLiveViewCommand();

        void OnShowEntryMonitorViewCommand();
        void OnShowRftDevicesViewCommand();

        void OnShowGraphicsMapViewCommand();
        void OnShowObjectMapMonitoringViewCommand();
        void OnShowObjectMapElementCustomTypeViewCommand();

        void OnShowAllAttendanceZonesViewCommand();
        void OnShowAttendanceReportViewCommand();
        void OnShowAttendanceMonitorViewCommand();
        void OnShowTAStatusMonitorViewCommand();
        void OnShowTimeAttendanceModesCommand();

        void OnShowAllOperatorsCommand();
        void OnShowAllRolesCommand();
        void OnShowOperatorAcitivietiesLogCommand();
        void OnShowOperatorSessionCommand();

        void OnShowSynchronizationHistoryCommand();
        void OnDatabaseDumpCommand();

        void OnShowDefaultValuesViewCommand();
        void OnShowSystemSettingsEditViewCommand();

        void OnShowNavigationView();
        void OnShowStartPageView();

        void OnAddNewConnectionCommand();
        void OnAvailableConnectionsSubMenuPopup();
        void OnConnectionItemClick();
        void OnRemoveConnectionItemClick();
        void OnChangeCommunicationServiceAddressCommand();
        void OnEditDatabaseDescriptionCommand();
        void OnCloseCurrentDocumentCommand();
        void OnCurrentTabDocumentsChangedCommand();
        void OnOperatorLogoutCommand();

        void OnSaveChangesCommand();
        void OnShowAboutViewCommand();
        void OnImportCommand();
        void OnExportCommand();
        void OnFindFactorCommand();
        void OnShowAvailableCommunicationServices();
        void OnUseSelectiveConfigurationSendingParameterChanged();
        void OnChangeCommunicationKeyCommand();
        void OnUpdateControllerFirmwareCommand();
        void OnShowBugReportViewCommand();
        void OnShowLicensingServerSelectViewCommand();
        void OnShowLicenseInformationViewCommand();
        void OnShowCustomFieldDefinitionsViewCommand();

        void OnShowCardBoxViewCommand();
        void OnShowOrderTrialVersionViewCommand();
        void OnShowEntryCreatorViewCommand();
        void OnShowClearEventsViewCommand();
        void OnShowCompositeCommandsViewCommand();
        void OnShowRemoteSupportCommand();

        void OnShowCreatePersonWizardViewCommand();
        void OnShowUpdatePersonWizardViewCommand();
        void OnShowDeletePersonWizardViewCommand();
        void OnShowCreateVisitorWizardViewCommand();
        void OnShowDeleteVisitorWizardViewCommand();
        void OnShowCreateFactorsWizardViewCommand();
        void OnShowCreateControllerWizardViewCommand();
        void OnShowCreateEntryWizardViewCommand();

        void OnShowAllProductsViewCommand();
        void OnShowAllPosTerminalsViewCommand();
        void OnShowAllHireTerminalsViewCommand();
        void OnShowAllPortTerminalsViewCommand();
        void OnShowAllPortProfilesViewCommand();
        void OnShowAllPortTemplatesViewCommand();
        void OnShowAllPortMasterGroupsViewCommand();
        void OnShowAllIntegraTerminalsViewCommand();

        void OnShowAllFireProtectionSystemTerminalsViewCommand();

        void OnShowAllGalaxyTerminalsViewCommand();
        void OnShowAllFpsIxdalinTerminalsViewCommand();
        void OnShowAllFpsSiemensTerminalsViewCommand();
        void OnShowAllFpsEsserTerminalsViewCommand();
        void OnShowAllFpsSchrackTerminalsViewCommand();
        void OnShowAllFpsPolon6000TerminalsViewCommand();
        void OnShowAllFpsPolon4000TerminalsViewCommand();

        void OnShowAllOtisTerminalsViewCommand();
        void OnShowAllKeyDepositorTerminalsViewCommand();
        void OnShowAllOtisFloorsViewCommand();

        void OnShowAllDirectoryServicesViewCommand();
        void OnShowAllDirectoryServiceAttributeViewCommand();
        void OnChangePasswordCommand();
        void OnLogoutCommand();

        void OnShowCardTemplateViewCommand();
        void OnShowSmtpSettingViewCommand();
        void OnShowSmsGateViewCommand();
        void OnShowTcpSettingViewCommand();
        void OnShowHttpSettingViewCommand();
        void OnShowPrinterSettingViewCommand();
        void OnShowVoipAccountSettingViewCommand();
        void OnShowTaEntryFormatViewCommand();

        void OnShowAccessControllersStatusViewCommand();
        void OnRefreshControllerStatesViewCommand();
        void OnShowAllCommunicationServers();
        void OnShowAllVisitZonesCommand();
        void OnShowVisitReportCommand();
        void OnShowKoneAccessRightsCommand();
        void OnShowKonePersonCategoriesCommand();
        void OnShowKoneHomeFloorsCommand();
        void OnShowKoneCallTypesCommand();
        void OnShowKoneTimeZonesCommand();
        void OnShowKoneACIFloorsViewCommand();
        void OnShowKoneACIGroupsViewCommand();
        void OnShowKoneGroupControllerDopsViewCommand();
        void OnShowKoneGroupControllerLiftsViewCommand();
        void OnShowKoneGroupControllerCallTypesViewCommand();
        void OnShowKoneACITurnstileDisplaysCommand();

        void OnAlarmNotificationSoundMuteChanged();
        void OnShowCctvPreviewCommand();
        /// <summary>
        /// The only method here that returns a Task, so the window can await the map navigation;
        /// all the others return void.
        /// </summary>
        System.Threading.Tasks.Task OnGoToSpecifiedMapClicked();
        void OnShowDirectoryServiceAttributeCommand();
        void OnShowSecurityScenarioDefinitionCommand();
        void OnShowAlarmsConfirmedCommand();
        void OnShowPortSystemFactorTypeMappingCommand();
        void OnShowKoneSystemFactorTypeMappingCommand();
    }

    public static class MainViewGroups
    {
        public const string EVENT_LOG_MONITORE = "EventLogMonitore";
        public const string ATTENDANCE_ZONE_MONITORE = "AttendanceZoneMonitore";
        public const string SYSTEM_STATE_MONITORE = "SystemStateMonitore";
        /// <summary>
        /// The value is "MapsMonitore", not the constant's name, so any lookup through this
        /// constant matches that text.
        /// </summary>
        public const string VISUAL_MONITORE = "MapsMonitore";
        public const string CCTV_MONITORE = "CctvMonitore";
    }

    /// <summary>
    /// Backed by int with explicit values, so a stored number maps back as 0 to AutoHide, 1 to
    /// OnlyTabs and 2 to TabsAndCommands.
    /// </summary>
    public enum RibbonDisplayMode : int
    {
        AutoHide = 0,
        OnlyTabs = 1,
        TabsAndCommands = 2,
        // The same modes under the names the main window gives them.
        Hidden = AutoHide,
        /// <summary>
        /// Each alias equals its pair, so Collapsed == OnlyTabs is true. A switch cannot list both
        /// names of one value, and ToString on a shared value may return either name.
        /// </summary>
        Collapsed = OnlyTabs,
        Visible = TabsAndCommands
    }
}
    #endregion
