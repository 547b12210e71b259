/*
 * Runs the main window. On load it fills the window with the connection and operator details,
 * shows the tabs the licence allows, binds the ribbon commands to permission checks and opens the
 * side panes. Each command handler opens a screen through the view presenter manager. List
 * documents and monitors reuse any existing presenter for the same run parameters. Dialogs always
 * get a new presenter and open modally over this window. Switching connection and logging out hide
 * the window and hand control to the application controller, while close, lock and unlock are
 * passed to the view only when one exists.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Licensing.Validation;
using Dratara.Racs.Application.Presenters.NavigationView;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.MainView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.MainView
{
    /// <summary>
    /// The presenter of the main window, which the process controller shows once the operator is
    /// logged in: it fills the window with the server and database worked on and the operator's
    /// login and options (the window offers the password change to an operator of mode 1, whose
    /// password the program keeps), and closes, locks and unlocks it for the controller. The window stands beside the
    /// documents, so the view loader shows it as a floating window. Its navigation pane, the alarm stack and the
    /// alerts pane open with it (nothing else opens those tool views);
    /// its commands open the screens of the objects (all of them), the monitors, the settings documents and the
    /// dialogs (system settings, data import, factor search, communication key, entry wizard, event log clearing, the operator's
    /// password, about, the data export wizard, the database's description). The commands whose screen has no presenter or view in the program do nothing.
    /// </summary>
    [ViewPresenter]
    public class MainViewPresenter : BaseViewPresenter<IMainView>, IMainViewPresenterActions, IMainViewEvents
    {
        /// <summary>
        /// The base presenter keeps the service provider and the run parameters, which this class
        /// reads through Services.
        /// </summary>
        public MainViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// This is null when no view exists or the view is not an IMainView. CloseApplication,
        /// LockApplication, UnlockApplication and OnConnectionItemClick check for that; the other
        /// handlers assume the view is present.
        /// </summary>
        private IMainView MainView
        {
            get { return View as IMainView; }
        }

        /// <summary>
        /// The ribbon's commands that show a kind of object (the view's SetCommandState names them): the command permission
        /// manager decides them on the main window, system object 7, by the licence and the operator's right to show that kind.
        /// </summary>
        private static readonly short[] ShowObjectCommands =
        {
            (short)StandardCommands.CommandCodeAccessCredentials, 2117, (short)StandardCommands.CommandCodeAccessUserGroups,
            (short)StandardCommands.CommandCodeAccessUserPersons, (short)StandardCommands.CommandCodeAccessUserVisitors,
            (short)StandardCommands.CommandCodeAccessUserAssets, (short)StandardCommands.CommandCodeAccessUserAssetTypes,
            (short)StandardCommands.CommandCodeAccessZones, (short)StandardCommands.CommandCodeAlarmZones,
            (short)StandardCommands.CommandCodeAccessPoints, (short)StandardCommands.CommandCodeAutomationPoints,
            (short)StandardCommands.CommandCodeAuthenticationPolicies, (short)StandardCommands.CommandCodeCalendars,
            (short)StandardCommands.CommandCodeAccessRights, (short)StandardCommands.CommandCodeAccessDoors,
            (short)StandardCommands.CommandCodeCredentialAuthenticationFactorTypes, (short)StandardCommands.CommandCodeOperators,
            (short)StandardCommands.CommandCodeRoles, (short)StandardCommands.CommandCodeOrganizations,
            (short)StandardCommands.CommandCodeAccessRightsGroups, (short)StandardCommands.CommandCodeCompositeCommand,
            (short)RacsCommands.CommandCodeSchedules, (short)RacsCommands.CommandCodeNetworks, (short)RacsCommands.CommandCodeCctvDevices,
            (short)RacsCommands.CommandCodeVideoLinks, (short)RacsCommands.CommandCodeGraphicsMap, (short)RacsCommands.CommandCodeObjectMapMonitoring,
            (short)RacsCommands.CommandCodeAttendanceZone, (short)RacsCommands.CommandCodeAttendanceMonitor,
            (short)RacsCommands.CommandCodeShowPerimeterZoneView, (short)RacsCommands.CommandCodeEventLogFilters,
            (short)RacsCommands.CommandCodeEventLogCategories, (short)RacsCommands.CommandCodeGlobalAccessZone,
            (short)RacsCommands.CommandCodeAssetReturnControlZone, (short)RacsCommands.CommandCodeHireTerminal,
            (short)RacsCommands.CommandCodePortProfile, (short)RacsCommands.CommandCodePortTemplate, (short)RacsCommands.CommandCodePortMasterGroup,
            (short)RacsCommands.CommandCodeDirectoryServiceTerminal, (short)RacsCommands.CommandCodeShowCommunicationServers,
            (short)RacsCommands.CommandCodeShowVisitZones, (short)RacsCommands.CommandCodeKoneHomeFloors,
            (short)RacsCommands.CommandCodeKonePersonCategories, (short)RacsCommands.CommandCodeKoneTimeZones,
            (short)RacsCommands.CommandCodeKoneACIControllerTurnstileDisplay, (short)RacsCommands.CommandCodeVirtualControllerServers,
            (short)RacsCommands.CommandCodeKeyDepositorTerminal
        };

        /// <summary>
        /// Bindings made in BindCommands with a null object code are decided against this code,
        /// which is the main window's own code.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return 7; }
        }

        /// <summary>
        /// The ribbon's wizards (the view's SetCommandState names them), each decided on the object its wizard works on (its
        /// presenter's system object), by the licence and the operator's permissions.
        /// </summary>
        private static readonly (RacsCommands Command, Dratara.Domain.Core.RacsSystemObjectCodes Object)[] WizardCommands =
        {
            (RacsCommands.CommandCodeShowCreateEntryWizard, Dratara.Domain.Core.RacsSystemObjectCodes.AccessDoor),
            (RacsCommands.CommandCodeShowCreatePersonWizard, Dratara.Domain.Core.RacsSystemObjectCodes.AccessUserPerson),
            (RacsCommands.CommandCodeShowUpdatePersonWizard, Dratara.Domain.Core.RacsSystemObjectCodes.AccessUserPerson),
            (RacsCommands.CommandCodeShowDeletePersonWizard, Dratara.Domain.Core.RacsSystemObjectCodes.AccessUserPerson),
            (RacsCommands.CommandCodeShowCreateVisitorWizard, Dratara.Domain.Core.RacsSystemObjectCodes.AccessUserVisitor),
            (RacsCommands.CommandCodeShowDeleteVisitorWizard, Dratara.Domain.Core.RacsSystemObjectCodes.AccessUserVisitor),
            (RacsCommands.CommandCodeShowCreateFactorsWizard, Dratara.Domain.Core.RacsSystemObjectCodes.AccessCredential),
            (RacsCommands.CommandCodeShowCreateControllerWizard, Dratara.Domain.Core.RacsSystemObjectCodes.AccessController)
        };

        /// <summary>
        /// The ribbon's documents that no rule names on the main window (the operators' activities logs and sessions, the
        /// automation points, alarm zones and hotel rooms monitors), each decided on its document's own object (its list's or
        /// monitor's presenter's system object), by the licence and the operator's permissions.
        /// </summary>
        private static readonly (short Command, short Object)[] DocumentCommands =
        {
            ((short)StandardCommands.CommandCodeOperatorActivityLog, (short)CommonSystemObjectCodes.OperatorActivityLog),
            ((short)StandardCommands.CommandCodeOperatorSession, (short)CommonSystemObjectCodes.OperatorSession),
            ((short)RacsCommands.CommandCodeShowAutomationPointsMonitor, (short)Dratara.Domain.Core.RacsSystemObjectCodes.AutomationPoint),
            ((short)RacsCommands.CommandCodeShowAlarmZonesMonitor, (short)Dratara.Domain.Core.RacsSystemObjectCodes.AlarmZone),
            ((short)RacsCommands.CommandCodeShowHotelRoomsMonitor, (short)Dratara.Domain.Core.RacsSystemObjectCodes.AccessPoint)
        };

        /// <summary>Binds the commands the window shows: each open, as far as the permission manager lets it.</summary>
        private void BindCommands()
        {
            // All three tables are merged into one sequence of (command code, object code) pairs:
            // show-object commands first with a null object, then wizards, then documents. For
            // example, the wizard entry (CommandCodeShowCreateEntryWizard, AccessDoor) becomes
            // ((short)CommandCodeShowCreateEntryWizard, (short?)AccessDoor).
            var commands = System.Linq.Enumerable.Concat(System.Linq.Enumerable.Select(ShowObjectCommands, code => (code, (short?)null)),
                System.Linq.Enumerable.Concat(System.Linq.Enumerable.Select(WizardCommands, wizard => ((short)wizard.Command, (short?)wizard.Object)),
                    System.Linq.Enumerable.Select(DocumentCommands, document => (document.Command, (short?)document.Object))));
            // The tuple is deconstructed into the code to look up and the object code passed to
            // the binding.
            foreach (var (code, systemObjectCode) in commands)
            {
                // The command manager is asked again for each code, which maps each code to its
                // command object.
                var command = Services.GetService<ICommandManager>().GetCommand(code);
                // The handler itself never disables a command: it always answers Enabled and marks
                // the routed event handled. Any restriction therefore comes only from the check
                // tied to systemObjectCode.
                CommandTargetBindings.AddBinding(command, null, (sender, e) =>
                {
                    e.CommandState = CommandState.Enabled;
                    ((RoutedCommandEventArgs)e).Handled = true;
                }, systemObjectCode);
                // The command is also registered with the command source adapter, so its state can
                // be pushed to the view's controls.
                CommandSourceAdapter.AddBinding(command);
            }
        }

        /// <summary>
        /// The floating mode matches the class summary: the window stands beside the documents
        /// rather than among them.
        /// </summary>
        public void ShowView()
        {
            ShowView(ShowMode.Float);
        }

        /// <summary>
        /// The order of these steps matters. The window is marked filled only after the names, the
        /// menu and the tabs are set. The bindings are made before
        /// ApplyCommandStatesToCommandSource, so the states applied include these commands. The
        /// panes open last, with the login flag, so the navigation pane is rebuilt for this
        /// operator.
        /// </summary>
        public override void OnLoaded()
        {
            FillDatabaseName();
            // With no current operator, the login passed is null and the authentication mode falls
            // back to 0.
            MainView.FillCurrentOperatorLogin(CurrentOperator?.Login);
            MainView.FillOperatorOptions(OperatorCommonElementsLocalization.ChangePasswordText, OperatorCommonElementsLocalization.LogoutText,
                CurrentOperator?.ActiveAuthenticationMode ?? 0);
            MainView.InitMenu();
            ShowPageTabs();
            MainView.MarkAsFilled();
            BindCommands();
            ApplyCommandStatesToCommandSource();
            ShowNavigationPanes(true);
        }

        /// <summary>The window names the server and the database worked on, with the database's description.</summary>
        private void FillDatabaseName()
        {
            // The context service comes from the server proxy, so the names shown are those of the
            // session's server connection.
            var context = Services.GetService<IServerProxy>().GetService<IContextService>();
            MainView.FillCurrentServerName(context.GetCurrentServerName());
            MainView.FillCurrentDatabaseName(context.GetCurrentDatabaseName(), context.GetCurrentDatabaseDescription());
        }

        /// <summary>
        /// The window's tabs, each with the licence modules of its objects (as the trees and the alarm stack check them): a tab
        /// without modules always shows, one with modules only when the licence holds one of them.
        /// </summary>
        private static readonly (string Tab, string[] Modules)[] PageTabs =
        {
            ("pageTabAccessConfiguration", null), ("pageTabMonitors", null), ("pageTabEventLog", null),
            ("pageTabOrganization", new[] { "RowLevelSecurity" }), ("pageTabAdministration", null), ("pageTabCctv", new[] { "Cctv" }),
            ("pageTabObjectPlan", null), ("pageTabAttendanceZone", null), ("pageTabRemoteAuthorization", null), ("pageTabWizards", null),
            ("pageTabVisitManagement", new[] { "VisitManagement" }), ("pageTabPos", null), ("pageTabHire", null),
            ("pageTabAlarmSystem", new[] { "IntegraVirtualController", "GalaxyVirtualController" }),
            ("pageTabFireProtectionSystem", new[] { "IxdalinFireProtectionSystemVirtualController", "SiemensFireProtectionSystemVirtualController",
                "EsserFireProtectionSystemVirtualController", "SchrackFireProtectionSystemVirtualController",
                "Polon6000FireProtectionSystemVirtualController", "Polon4000FireProtectionSystemVirtualController" }),
            ("pageTabOtis", null), ("pageTabKoneAccess", null), ("pageTabKoneACI", null), ("pageTabPort", null), ("pageTabKeyDepositors", null),
            ("pageTabDirectoryServices", null), ("pageTabTools", null), ("pageTabSynchronization", null)
        };

        /// <summary>
        /// A tab is shown only if it appears in PageTabs; no other tab is shown by this method. For
        /// example, pageTabCctv appears only when LicenseForModuleExist("Cctv") is true.
        /// pageTabAlarmSystem appears when either of its two modules is licensed, and pageTabTools
        /// appears always because its module list is null.
        /// </summary>
        private void ShowPageTabs()
        {
            var licenseValidator = Services.GetService<IServerProxy>().GetService<ILicenseValidator>();
            foreach (var (tab, modules) in PageTabs)
            {
                // Array.Exists stops at the first licensed module, so a tab is shown at most once
                // per call.
                if (modules == null || System.Array.Exists(modules, licenseValidator.LicenseForModuleExist))
                {
                    MainView.ShowPageTab(tab);
                }
            }
        }

        /// <summary>
        /// The manager is resolved from the services on every access rather than stored.
        /// </summary>
        private IViewPresenterManager ViewPresenterManager
        {
            get { return Services.GetService<IViewPresenterManager>(); }
        }

        /// <summary>
        /// An existing presenter for the same run parameters is reused, so a second request shows
        /// the same document instead of building another. Only when none exists is a new one
        /// created.
        /// </summary>
        private T GetOrCreatePresenter<T>(string viewRunParameters = null) where T : class, IBaseViewPresenter
        {
            return ViewPresenterManager.GetPresenterInstance<T>(viewRunParameters) ?? ViewPresenterManager.CreatePresenterInstance<T>(viewRunParameters);
        }

        /// <summary>Opens the master-details document of all the objects of one kind.</summary>
        private void ShowAll<T>() where T : class, IBaseViewPresenter
        {
            // Every ShowAll call opens the list unfiltered, with ParametersType All.
            GetOrCreatePresenter<T>().ShowView(ShowMode.Default,
                new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
        }

        private void ShowDocument<T>() where T : class, IBaseViewPresenter
        {
            GetOrCreatePresenter<T>().ShowView(ShowMode.Default);
        }

        /// <summary>Opens a modal dialog over the main window.</summary>
        private void ShowDialog<T>(object viewParameters) where T : class, IBaseViewPresenter
        {
            // Unlike the document helpers, a dialog always gets a fresh presenter. The dialog
            // result is ignored, and View is passed as the dialog's owner.
            ViewPresenterManager.CreatePresenterInstance<T>().ShowDialog(result => { }, viewParameters, View);
        }

        private void ShowEventLog(EventLogEntryMasterDetailsViewType type)
        {
            // The view type's name is the run parameter, so "Monitoring" and "History" are
            // separate presenter instances and both can be open at once.
            GetOrCreatePresenter<IEventLogEntryMasterDetailsViewPresenter>(type.ToString()).ShowView(ShowMode.Default,
                new EventLogEntryMasterDetailsViewParameters { ParametersType = type });
        }

        private void ShowRemoteAuthorizations(RemoteAuthorizationMasterDetailsViewMode mode)
        {
            // The mode's name is the run parameter, so the monitoring and history documents are
            // kept apart in the same way.
            GetOrCreatePresenter<RemoteAuthorizationMasterDetailsViewPresenter>(mode.ToString()).ShowView(ShowMode.Default,
                new RemoteAuthorizationMasterDetailsViewParameters { ViewMode = mode });
        }

        /// <summary>Opens the floors of the lift controllers of one type.</summary>
        private void ShowFloors(int virtualControllerType)
        {
            // The controller type number, turned into a string, is the run parameter, so each
            // controller type keeps its own floors document.
            GetOrCreatePresenter<FloorMasterDetailsViewPresenter>(virtualControllerType.ToString()).ShowView(ShowMode.Default,
                new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
        }

        /// <summary>
        /// The navigation pane, the alarm stack and the alerts pane, each brought back where it was closed; at a login the
        /// navigation pane of the operator before (its groups and trees filled for that operator) is closed first and made
        /// again for the operator logged in.
        /// </summary>
        private void ShowNavigationPanes(bool login = false)
        {
            // At a login, the previous navigation presenter is closed (if there is none, the null
            // check skips the close), so the next line creates a fresh one. Called without the
            // login flag, the existing presenter is reused.
            if (login)
            {
                ViewPresenterManager.GetPresenterInstance<ISystemNavigationViewPresenter>()?.Close();
            }
            // All three open as tool windows, using the same reuse-or-create rule as the
            // documents.
            GetOrCreatePresenter<ISystemNavigationViewPresenter>().ShowView(ShowMode.Tool);
            GetOrCreatePresenter<IAlarmStackNavigationViewPresenter>().ShowView(ShowMode.Tool);
            GetOrCreatePresenter<AlertMasterDetailsViewPresenter>().ShowView(ShowMode.Tool);
        }

        public void OnPrepareViewBeforeAppGoIntoPowerResumedState()
        {
        }

        #region IMainViewEvents

        /// <summary>
        /// Each ShowAll handler below opens the unfiltered list of its kind, reusing the open one
        /// if it exists.
        /// </summary>
        public void OnShowAllAccessCredentialsViewCommand() => ShowAll<IAccessCredentialMasterDetailsViewPresenter>();

        public void OnShowAllAccessUserPersonsViewCommand() => ShowAll<IAccessUserPersonMasterDetailsViewPresenter>();

        public void OnShowAllAccessUserGroupsViewCommand() => ShowAll<IAccessUserGroupMasterDetailsViewPresenter>();

        public void OnShowAllAccessUserAssetsViewCommand() => ShowAll<IAccessUserAssetMasterDetailsViewPresenter>();

        public void OnShowAllAccessUserAssetTypesViewCommand() => ShowAll<AccessUserAssetTypeMasterDetailsViewPresenter>();

        public void OnShowAllAssetReturnControlZonesViewCommand() => ShowAll<IAssetReturnControlZoneMasterDetailsViewPresenter>();

        public void OnShowAllUsersAuthorizationZonesViewCommand() => ShowAll<IGlobalAccessZoneMasterDetailsViewPresenter>();

        public void OnShowAllAccessPointsViewCommand() => ShowAll<IAccessPointMasterDetailsViewPresenter>();

        public void OnShowAllAutomationPointsViewCommand() => ShowAll<IAutomationPointMasterDetailsViewPresenter>();

        public void OnShowAllAuthenticationPoliciesViewCommand() => ShowAll<IAuthenticationPolicyMasterDetailsViewPresenter>();

        public void OnShowAllAccessUserVisitorsViewCommand() => ShowAll<IAccessUserVisitorMasterDetailsViewPresenter>();

        public void OnShowAllAccessZonesViewCommand() => ShowAll<IAccessZoneMasterDetailsViewPresenter>();

        public void OnShowAllPerimeterZonesViewCommand() => ShowAll<IPerimeterZoneMasterDetailsViewPresenter>();

        public void OnShowAllPowerSupplesViewCommand() => ShowAll<IPowerSupplyMasterDetailsViewPresenter>();

        public void OnShowAllAlarmZonesViewCommand() => ShowAll<IAlarmZoneMasterDetailsViewPresenter>();

        public void OnShowAllAccessDoorGroupsViewCommand() => ShowAll<IAccessDoorGroupMasterDetailsViewPresenter>();

        public void OnShowAllAutomationPointGroupsViewCommand() => ShowAll<IAutomationPointGroupMasterDetailsViewPresenter>();

        public void OnShowAllBasicAccessRightsesViewCommand() => ShowAll<IBasicAccessRightsMasterDetailsViewPresenter>();

        public void OnShowAllAccessRightsesViewCommand() => ShowAll<IAccessRightsMasterDetailsViewPresenter>();

        public void OnShowAllAccessRightsGroupsViewCommand() => ShowAll<IAccessRightGroupMasterDetailsViewPresenter>();

        public void OnShowAllSchedulesViewCommand() => ShowAll<IScheduleMasterDetailsViewPresenter>();

        public void OnShowAllCalendarsViewCommand() => ShowAll<ICalendarMasterDetailsViewPresenter>();

        public void OnShowAllNetworksViewCommand() => ShowAll<INetworkMasterDetailsViewPresenter>();

        public void OnShowAllAccessControllersViewCommand() => ShowAll<IAccessControllerMasterDetailsViewPresenter>();

        public void OnShowAllVirtualControllerServersViewCommand() => ShowAll<IVirtualControllerServerMasterDetailsViewPresenter>();

        public void OnShowAllAccessDoorsViewCommand() => ShowAll<IAccessDoorMasterDetailsViewPresenter>();

        public void OnShowAllAccessFloorsViewCommand() => ShowAll<IKoneAccessDoorMasterDetailsViewPresenter>();

        public void OnShowAllElevatorAccessPointViewCommand() => ShowAll<IKoneAccessPointMasterDetailsViewPresenter>();

        public void OnShowAllCredentialAuthenticationFactorTypesViewCommand() => ShowAll<ICredentialAuthenticationFactorTypeMasterDetailsViewPresenter>();

        public void OnShowAllCredentialDataInputsViewCommand() => ShowAll<ICredentialDataInputMasterDetailsViewPresenter>();

        public void OnShowOrganizationViewCommand() => ShowAll<IOrganizationMasterDetailsViewPresenter>();

        /// <summary>
        /// The live log and the history log go through the same presenter type but with separate
        /// run parameters.
        /// </summary>
        public void OnShowEventLogViewCommand() => ShowEventLog(EventLogEntryMasterDetailsViewType.Monitoring);

        public void OnShowEventLogHistoryViewCommand() => ShowEventLog(EventLogEntryMasterDetailsViewType.History);

        public void OnShowEventLogFilterViewCommand() => ShowAll<EventLogFilterMasterDetailsViewPresenter>();

        public void OnShowEventTypesViewCommand() => ShowAll<EventMasterDetailsViewPresenter>();

        public void OnShowEventLogCategoriesViewCommand() => ShowAll<EventLogEntryCategoryMasterDetailsViewPresenter>();

        /// <summary>
        /// Monitors open through ShowDocument, with no view parameters.
        /// </summary>
        public void OnShowDoorsMonitorViewCommand() => ShowDocument<IDoorsMonitorViewPresenter>();

        public void OnShowAutomationPointsMonitorViewCommand() => ShowDocument<IAutomationPointsMonitorViewPresenter>();

        public void OnShowAlarmZonesMonitorViewCommand() => ShowDocument<IAlarmZonesMonitorViewPresenter>();

        public void OnShowHotelRoomsMonitorViewCommand() => ShowDocument<IHotelRoomsMonitorViewPresenter>();

        public void OnShowFireProtectionSystemInputsMonitorViewCommand() => ShowDocument<IFireProtectionSystemInputsMonitorViewPresenter>();

        public void OnShowAlarmSystemInputsMonitorViewCommand() => ShowDocument<IAlarmSystemInputsMonitorViewPresenter>();

        /// <summary>
        /// The live remote authorizations and their history follow the same split as the event log.
        /// </summary>
        public void OnShowRemoteAuthorizationViewCommand() => ShowRemoteAuthorizations(RemoteAuthorizationMasterDetailsViewMode.Monitoring);

        public void OnShowRemoteAuthorizationHistoryViewCommand() => ShowRemoteAuthorizations(RemoteAuthorizationMasterDetailsViewMode.History);

        public void OnShowCctvDevicesViewCommand() => ShowAll<ICctvDeviceMasterDetailsViewPresenter>();

        public void OnShowCctvVideoLinksViewCommand() => ShowAll<VideoLinkMasterDetailsViewPresenter>();

        public void OnShowCctvImageLinksViewCommand() => ShowAll<ImageLinkMasterDetailsViewPresenter>();

        public void OnShowCctvLiveViewCommand() => ShowDocument<ICctvDeviceChannelsMonitorViewPresenter>();

        public void OnShowEntryMonitorViewCommand() => ShowDocument<IEntryMonitorViewPresenter>();

        public void OnShowRftDevicesViewCommand() => ShowAll<IFingerprintDeviceMasterDetailsViewPresenter>();

        public void OnShowGraphicsMapViewCommand() => ShowAll<IObjectMapMasterDetailsViewPresenter>();

        public void OnShowObjectMapMonitoringViewCommand() => ShowDocument<IObjectMapMonitoringViewPresenter>();

        public void OnShowObjectMapElementCustomTypeViewCommand() => ShowAll<ObjectMapElementCustomTypeMasterDetailsViewPresenter>();

        public void OnShowAllAttendanceZonesViewCommand() => ShowAll<IAttendanceZoneMasterDetailsViewPresenter>();

        public void OnShowAttendanceReportViewCommand() => ShowDocument<IAttendanceReportViewPresenter>();

        public void OnShowAttendanceMonitorViewCommand() => ShowDocument<IAttendanceMonitorViewPresenter>();

        public void OnShowTAStatusMonitorViewCommand() => ShowDocument<ITAStatusMonitorViewPresenter>();

        public void OnShowTimeAttendanceModesCommand() => ShowAll<TimeAttendanceModeMasterDetailsViewPresenter>();

        public void OnShowAllOperatorsCommand() => ShowAll<IOperatorMasterDetailsViewPresenter>();

        public void OnShowAllRolesCommand() => ShowAll<IRoleMasterDetailsViewPresenter>();

        /// <summary>
        /// This document and the operator sessions are among DocumentCommands, so their ribbon
        /// state is decided on their own object codes.
        /// </summary>
        public void OnShowOperatorAcitivietiesLogCommand() => ShowAll<OperatorActivityLogMasterDetailsViewPresenter>();

        public void OnShowOperatorSessionCommand() => ShowAll<OperatorSessionMasterDetailsViewPresenter>();

        public void OnShowSynchronizationHistoryCommand() => ShowAll<SynchronizedTransactionMasterDetailsViewPresenter>();

        public void OnDatabaseDumpCommand()
        {
        }

        public void OnShowDefaultValuesViewCommand() => ShowAll<DefaultValueMasterDetailsViewPresenter>();

        /// <summary>
        /// The system settings dialog gets empty edit parameters and a new presenter each time.
        /// </summary>
        public void OnShowSystemSettingsEditViewCommand() => ShowDialog<RacsSystemSettingsEditViewPresenter>(new EditViewParameters());

        /// <summary>
        /// Without the login flag, any pane still open is reused and a closed pane is opened again.
        /// </summary>
        public void OnShowNavigationView() => ShowNavigationPanes();

        public void OnShowStartPageView() => ShowDocument<StartPageViewPresenter>();

        public void OnAddNewConnectionCommand()
        {
        }

        /// <summary>
        /// Resolved through the server proxy on every access, so each call sees the settings as
        /// they are at that moment.
        /// </summary>
        private IConfigurationManager ConfigurationManager
        {
            get { return Services.GetService<IServerProxy>().GetService<IConfigurationManager>(); }
        }

        /// <summary>Both connection menus list the connections the settings hold, the one in use marked.</summary>
        public void OnAvailableConnectionsSubMenuPopup()
        {
            // The view receives every configured connection name together with the name in use, so
            // it can mark the current one.
            MainView.FillAvailableConnections(ConfigurationManager.GetConnectionNames(), ConfigurationManager.ConnectionName);
        }

        /// <summary>
        /// The program works on the connection chosen: the session ends on the database it was opened on, the chosen one is
        /// created or brought up to date as at the start (where it can't be, the one left is kept), and the login asks again on it.
        /// </summary>
        public void OnConnectionItemClick()
        {
            // The current connection name is kept so it can be restored if the chosen one fails to
            // initialise.
            var left = ConfigurationManager.ConnectionName;
            // The window is hidden before the session ends, so nothing is used during the switch.
            MainView.HideApplication();
            // The authorization service logs out while the old connection is still selected, so
            // the session ends on the database it was opened on.
            Services.GetService<IServerProxy>().GetService<Dratara.Application.Services.AuthorizationService.IAuthorizationService>().Logout();
            ConfigurationManager.SelectConnection(MainView.SelectedConnectionName);
            // The old connection is restored only when Init returns false. If no IApp service is
            // found, the null-conditional result is null, which is not equal to false, so the new
            // selection stays.
            if (Services.GetService<Dratara.Application.IApp>()?.Init() == false)
            {
                ConfigurationManager.SelectConnection(left);
            }
            // The application controller's logout leads to the login being asked again, now on
            // whichever connection remains selected.
            Services.GetService<Dratara.Application.Process.Core.IApplicationController>().Logout();
            // The names are refreshed only if a view still exists after the logout.
            if (MainView != null)
            {
                FillDatabaseName();
            }
        }

        public void OnRemoveConnectionItemClick()
        {
            // The connection list is refilled straight after the removal, so the menu no longer
            // offers the removed name.
            ConfigurationManager.RemoveConnectionString(MainView.SelectedConnectionName);
            OnAvailableConnectionsSubMenuPopup();
        }

        public void OnChangeCommunicationServiceAddressCommand()
        {
        }

        /// <summary>Edits the database's description; once stored, the window shows it with the database's name.</summary>
        public void OnEditDatabaseDescriptionCommand()
        {
            // The dialog's presenter is new each time. Equals is used to compare the result
            // object, and any result other than Success leaves the names unchanged.
            ViewPresenterManager.CreatePresenterInstance<DatabaseDescriptionEditViewPresenter>().ShowDialog(result =>
            {
                if (Equals(result, EditViewDialogResult.Success))
                {
                    FillDatabaseName();
                }
            }, new EditViewParameters(), View);
        }

        public void OnCloseCurrentDocumentCommand()
        {
        }

        public void OnCurrentTabDocumentsChangedCommand()
        {
        }

        /// <summary>
        /// The operator options' logout follows the same path as the ribbon's logout.
        /// </summary>
        public void OnOperatorLogoutCommand() => OnLogoutCommand();

        public void OnSaveChangesCommand()
        {
        }

        public void OnShowAboutViewCommand()
        {
            // The licence information comes from the validator's current licence state through the
            // server proxy.
            MainView.ShowAboutView(Services.GetService<IServerProxy>().GetService<ILicenseValidator>().GetLicenseState().LicenseInfo);
        }

        /// <summary>
        /// Import and export open with no view parameters.
        /// </summary>
        public void OnImportCommand() => ShowDialog<DataImportViewPresenter>(null);

        public void OnExportCommand() => ShowDialog<DataExportViewPresenter>(null);

        /// <summary>
        /// The factor search opens with add parameters rather than edit parameters.
        /// </summary>
        public void OnFindFactorCommand() => ShowDialog<CredentialAuthenticationFactorFindViewPresenter>(new AddViewParameters());

        public void OnShowAvailableCommunicationServices()
        {
        }

        public void OnUseSelectiveConfigurationSendingParameterChanged()
        {
        }

        /// <summary>
        /// The communication key change and the firmware update both open list dialogs of the
        /// access controllers.
        /// </summary>
        public void OnChangeCommunicationKeyCommand() => ShowDialog<IAccessControllerChangeKeyListViewPresenter>(null);

        /// <summary>
        /// The firmware dialog is opened in the mode that covers every controller.
        /// </summary>
        public void OnUpdateControllerFirmwareCommand() => ShowDialog<IAccessControllerUpdateFirmwareListViewPresenter>(
            new AccessControllerUpdateFirmwareListViewParameters { ParametersType = AccessControllerUpdateFirmwareListViewParameterType.UpdateAllControllers });

        public void OnShowBugReportViewCommand()
        {
        }

        public void OnShowLicensingServerSelectViewCommand()
        {
        }

        /// <summary>The licence in force (an empty one without a licence file); no address of a licensing server is configured.</summary>
        public void OnShowLicenseInformationViewCommand()
        {
            // The second argument and the last argument are passed as null, so no licensing server
            // address and no final text are given to the view. The remaining captions are passed
            // as fixed strings.
            var licenseInfo = Services.GetService<IServerProxy>().GetService<ILicenseValidator>().GetLicenseState().LicenseInfo;
            MainView.ShowLicenseInformationView(licenseInfo, null, "License information", "License type", "Licensing server",
                "Dealer", "Licensed to", "OK", null);
        }

        public void OnShowCustomFieldDefinitionsViewCommand() => ShowAll<ICustomFieldDefinitionMasterDetailsViewPresenter>();

        /// <summary>The card box: the factors lying in it (as the card box's tree node opens them).</summary>
        public void OnShowCardBoxViewCommand()
        {
            // Unlike ShowAll, this opens the factors list as a collection, captioned with the card
            // box's name.
            GetOrCreatePresenter<ICredentialAuthenticationFactorMasterDetailsViewPresenter>().ShowView(ShowMode.Default,
                new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Collection, Caption = SystemObjectNames.CardBox });
        }

        public void OnShowOrderTrialVersionViewCommand()
        {
        }

        /// <summary>
        /// This and OnShowCreateEntryWizardViewCommand open the same entry wizard dialog.
        /// </summary>
        public void OnShowEntryCreatorViewCommand() => ShowDialog<IEntryCreateWizardViewPresenter>(null);

        public void OnShowClearEventsViewCommand() => ShowDialog<EventLogEntryClearViewPresenter>(new EditViewParameters());

        public void OnShowCompositeCommandsViewCommand() => ShowAll<ICompositeCommandMasterDetailsViewPresenter>();

        public void OnShowRemoteSupportCommand()
        {
        }

        /// <summary>
        /// The person wizard handlers differ only in mode. With a null run parameter, the persons'
        /// wizard opens.
        /// </summary>
        public void OnShowCreatePersonWizardViewCommand() => ShowPersonWizard(Dratara.Racs.Domain.MainModule.Entities.AccessUserPersonOnlineManagementWizardMode.Creation, null);

        public void OnShowUpdatePersonWizardViewCommand() => ShowPersonWizard(Dratara.Racs.Domain.MainModule.Entities.AccessUserPersonOnlineManagementWizardMode.Edit, null);

        public void OnShowDeletePersonWizardViewCommand() => ShowPersonWizard(Dratara.Racs.Domain.MainModule.Entities.AccessUserPersonOnlineManagementWizardMode.Delete, null);

        /// <summary>
        /// The visitor handlers pass the wizard presenter's VisitorWizard run parameter with the
        /// same modes.
        /// </summary>
        public void OnShowCreateVisitorWizardViewCommand() =>
            ShowPersonWizard(Dratara.Racs.Domain.MainModule.Entities.AccessUserPersonOnlineManagementWizardMode.Creation, AccessUserPersonOnlineManagementWizardViewPresenter.VisitorWizard);

        public void OnShowDeleteVisitorWizardViewCommand() =>
            ShowPersonWizard(Dratara.Racs.Domain.MainModule.Entities.AccessUserPersonOnlineManagementWizardMode.Delete, AccessUserPersonOnlineManagementWizardViewPresenter.VisitorWizard);

        /// <summary>The persons' (or, with the visitors' run parameter, the visitors') online wizard; Edit and Delete begin by choosing one.</summary>
        private void ShowPersonWizard(Dratara.Racs.Domain.MainModule.Entities.AccessUserPersonOnlineManagementWizardMode mode, string viewRunParameters)
        {
            // A new wizard presenter is created on each call. Its result is ignored, and the mode
            // travels in the view parameters.
            ViewPresenterManager.CreatePresenterInstance<IAccessUserPersonOnlineManagementWizardViewPresenter>(viewRunParameters)
                .ShowDialog(result => { }, new AccessUserPersonOnlineManagementWizardViewParameters(mode), View);
        }

        /// <summary>
        /// The factor and controller wizards open as modal dialogs with no view parameters.
        /// </summary>
        public void OnShowCreateFactorsWizardViewCommand() => ShowDialog<FactorsCreateWizardViewPresenter>(null);

        public void OnShowCreateControllerWizardViewCommand() => ShowDialog<IAccessControllerCreateWizardViewPresenter>(null);

        public void OnShowCreateEntryWizardViewCommand() => ShowDialog<IEntryCreateWizardViewPresenter>(null);

        public void OnShowAllProductsViewCommand() => ShowAll<ProductMasterDetailsViewPresenter>();

        public void OnShowAllPosTerminalsViewCommand() => ShowAll<IPosTerminalMasterDetailsViewPresenter>();

        public void OnShowAllHireTerminalsViewCommand() => ShowAll<IHireVirtualTerminalMasterDetailsViewPresenter>();

        public void OnShowAllPortTerminalsViewCommand() => ShowAll<IPortVirtualTerminalMasterDetailsViewPresenter>();

        public void OnShowAllPortProfilesViewCommand() => ShowAll<IPortProfileMasterDetailsViewPresenter>();

        public void OnShowAllPortTemplatesViewCommand() => ShowAll<IPortTemplateMasterDetailsViewPresenter>();

        public void OnShowAllPortMasterGroupsViewCommand() => ShowAll<IPortMasterGroupMasterDetailsViewPresenter>();

        public void OnShowAllIntegraTerminalsViewCommand() => ShowAll<IIntegraVirtualTerminalMasterDetailsViewPresenter>();

        public void OnShowAllFireProtectionSystemTerminalsViewCommand()
        {
        }

        public void OnShowAllGalaxyTerminalsViewCommand() => ShowAll<IGalaxyVirtualTerminalMasterDetailsViewPresenter>();

        public void OnShowAllFpsIxdalinTerminalsViewCommand() => ShowAll<IFpsIxdalinVirtualTerminalMasterDetailsViewPresenter>();

        public void OnShowAllFpsSiemensTerminalsViewCommand() => ShowAll<IFpsSiemensVirtualTerminalMasterDetailsViewPresenter>();

        public void OnShowAllFpsEsserTerminalsViewCommand() => ShowAll<IFpsEsserVirtualTerminalMasterDetailsViewPresenter>();

        public void OnShowAllFpsSchrackTerminalsViewCommand() => ShowAll<IFpsSchrackVirtualTerminalMasterDetailsViewPresenter>();

        public void OnShowAllFpsPolon6000TerminalsViewCommand() => ShowAll<IFpsPolon6000VirtualTerminalMasterDetailsViewPresenter>();

        public void OnShowAllFpsPolon4000TerminalsViewCommand() => ShowAll<IFpsPolon4000VirtualTerminalMasterDetailsViewPresenter>();

        public void OnShowAllOtisTerminalsViewCommand() => ShowAll<IOtisVirtualTerminalMasterDetailsViewPresenter>();

        public void OnShowAllKeyDepositorTerminalsViewCommand() => ShowAll<IKeyDepositorVirtualTerminalMasterDetailsViewPresenter>();

        /// <summary>
        /// Floors are opened per controller type. This call and OnShowKoneACIFloorsViewCommand open
        /// separate documents because their type numbers differ.
        /// </summary>
        public void OnShowAllOtisFloorsViewCommand() => ShowFloors(VirtualControllerTypes.OTIS_VIRTUAL_CONTROLLER);

        public void OnShowAllDirectoryServicesViewCommand() => ShowAll<IDirectoryServiceVirtualTerminalMasterDetailsViewPresenter>();

        public void OnShowAllDirectoryServiceAttributeViewCommand() => ShowAll<DirectoryServiceAttributeMasterDetailsViewPresenter>();

        public void OnChangePasswordCommand()
        {
            // This requires a logged-in operator, because CurrentOperator is dereferenced without
            // a null check. The operator's ID is used both as the run parameter and as the edited
            // Id.
            var operatorId = CurrentOperator.ID;
            ViewPresenterManager.CreatePresenterInstance<IOperatorPasswordChangeViewPresenter>(operatorId.ToString())
                .ShowDialog(result => { }, new EditViewParameters { Id = operatorId }, View);
        }

        /// <summary>The window hides with its documents; the process controller ends the session and asks for a login again.</summary>
        public void OnLogoutCommand()
        {
            // The window is hidden before the controller ends the session, as in the connection
            // switch.
            MainView.HideApplication();
            Services.GetService<Dratara.Application.Process.Core.IApplicationController>().Logout();
        }

        /// <summary>
        /// The settings lists below (SMTP, SMS, TCP, HTTP, printer, VoIP, entry format) all open
        /// unfiltered through ShowAll.
        /// </summary>
        public void OnShowCardTemplateViewCommand() => ShowAll<ICardTemplateMasterDetailsViewPresenter>();

        public void OnShowSmtpSettingViewCommand() => ShowAll<SmtpSettingMasterDetailsViewPresenter>();

        public void OnShowSmsGateViewCommand() => ShowAll<SmsGateMasterDetailsViewPresenter>();

        public void OnShowTcpSettingViewCommand() => ShowAll<TcpSettingsMasterDetailsViewPresenter>();

        public void OnShowHttpSettingViewCommand() => ShowAll<HttpSettingsMasterDetailsViewPresenter>();

        public void OnShowPrinterSettingViewCommand() => ShowAll<PrinterSettingsMasterDetailsViewPresenter>();

        public void OnShowVoipAccountSettingViewCommand() => ShowAll<VoipAccountSettingMasterDetailsViewPresenter>();

        public void OnShowTaEntryFormatViewCommand() => ShowAll<TaEntryFormatMasterDetailsViewPresenter>();

        public void OnShowAccessControllersStatusViewCommand()
        {
        }

        public void OnRefreshControllerStatesViewCommand()
        {
        }

        /// <summary>
        /// The communication servers and the visit zones open as unfiltered lists; the visits
        /// report opens as a document with no parameters.
        /// </summary>
        public void OnShowAllCommunicationServers() => ShowAll<ICommunicationServerMasterDetailsViewPresenter>();

        public void OnShowAllVisitZonesCommand() => ShowAll<IVisitZoneMasterDetailsViewPresenter>();

        public void OnShowVisitReportCommand() => ShowDocument<VisitsReportViewPresenter>();

        public void OnShowKoneAccessRightsCommand() => ShowAll<KoneAccessRightsMasterDetailsViewPresenter>();

        public void OnShowKonePersonCategoriesCommand() => ShowAll<IKonePersonCategoryMasterDetailsViewPresenter>();

        public void OnShowKoneHomeFloorsCommand() => ShowAll<IKoneHomeFloorMasterDetailsViewPresenter>();

        public void OnShowKoneCallTypesCommand() => ShowAll<IKoneCallTypeMasterDetailsViewPresenter>();

        public void OnShowKoneTimeZonesCommand() => ShowAll<IKoneTimeZoneMasterDetailsViewPresenter>();

        public void OnShowKoneACIFloorsViewCommand() => ShowFloors(VirtualControllerTypes.KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER);

        public void OnShowKoneACIGroupsViewCommand() => ShowAll<IKoneGroupControllerGroupMasterDetailsViewPresenter>();

        public void OnShowKoneGroupControllerDopsViewCommand() => ShowAll<IKoneGroupControllerDopMasterDetailsViewPresenter>();

        public void OnShowKoneGroupControllerLiftsViewCommand() => ShowAll<IElevatorLiftMasterDetailsViewPresenter>();

        public void OnShowKoneGroupControllerCallTypesViewCommand() => ShowAll<KoneGroupControllerCallTypeMasterDetailsViewPresenter>();

        public void OnShowKoneACITurnstileDisplaysCommand() => ShowAll<IKoneTurnstileDisplayMasterDetailsViewPresenter>();

        public void OnAlarmNotificationSoundMuteChanged()
        {
        }

        public void OnShowCctvPreviewCommand()
        {
        }

        /// <summary>
        /// This returns an already completed task, so a caller awaiting it continues at once.
        /// </summary>
        public System.Threading.Tasks.Task OnGoToSpecifiedMapClicked() => System.Threading.Tasks.Task.CompletedTask;

        /// <summary>
        /// This opens the same attribute list as OnShowAllDirectoryServiceAttributeViewCommand.
        /// </summary>
        public void OnShowDirectoryServiceAttributeCommand() => ShowAll<DirectoryServiceAttributeMasterDetailsViewPresenter>();

        public void OnShowSecurityScenarioDefinitionCommand() => ShowAll<SecurityScenarioDefinitionMasterDetailsViewPresenter>();

        public void OnShowAlarmsConfirmedCommand() => ShowAll<AlarmMasterDetailsViewPresenter>();

        public void OnShowPortSystemFactorTypeMappingCommand() => ShowAll<IPortSystemFactorTypeMappingMasterDetailsViewPresenter>();

        public void OnShowKoneSystemFactorTypeMappingCommand() => ShowAll<IKoneSystemFactorTypeMappingMasterDetailsViewPresenter>();

        #endregion

        /// <summary>
        /// The null-conditional call means these requests do nothing when no main view exists yet.
        /// </summary>
        public void CloseApplication()
        {
            MainView?.CloseApplication();
        }

        public void LockApplication()
        {
            MainView?.LockApplication();
        }

        public void UnlockApplication()
        {
            MainView?.UnlockApplication();
        }
    }
}
