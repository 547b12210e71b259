/*
 * Bootstraps the application and manages its lifetime. The constructor fills a small service
 * container with the UI infrastructure objects and builds a Unity container for data, licensing,
 * device, report and communication services, then copies selected Unity-resolved objects into the
 * service container so presenters can reach them. After that, Init loads permission caches, the
 * help topic map and the culture setting, and Run hands control to the application controller.
 * Each operator login raised by the authorization service refreshes the caches that depend on the
 * operator. The expected call order is constructor, Init, Run, then Dispose or Close. After a
 * successful Dispose the container is gone, so the members that delegate to the application
 * controller must not be called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.CommandTargetManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.DatabaseConnectionView;
using Dratara.Application.Presenters.DatabaseConnectionView.Core;
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.ActiveDirectoryIntegrationView;
using Dratara.Application.Process.Core;
using Dratara.Application.Process.Core.ProcessController.Controller;
using Dratara.Application.Services.ContextHelp;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.EF.CodeFirst;
using Dratara.Infrastructure.Data.Shrink;
using Dratara.Infrastructure.DirectoryServices;
using Dratara.Infrastructure.Fingerprint.Common;
using Dratara.Infrastructure.Fingerprint.RFT1000;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Data.Cache;
using Dratara.Racs.Application.Services.Report;
using Dratara.Racs.Application.Services.Synchronization;
using Dratara.Racs.Application.Commands;
using Dratara.Racs.Application.Process;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Infrastructure.Data.Cache;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Export;
using Dratara.Racs.Infrastructure.Export.Racs;
using Dratara.Racs.Infrastructure.Export.EventLog;
using Dratara.Racs.Infrastructure.Import;
using Dratara.Racs.Domain.MainModule;
using PresenterNames = Dratara.Racs.Domain.MainModule.Entities.PersonCardTemplateCustomNames;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Dratara.Application.Commands.CommandPermissionManager;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.AuthorizationService.Impl;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Culture;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.SystemInfoService;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Communication.Rkd32.Commands;
using Dratara.Infrastructure.Communication.Voip;
using Dratara.Infrastructure.Data.Backup;
using Dratara.Infrastructure.Data.Core;
using Dratara.Infrastructure.Device.AlarmSystem.Service;
using Dratara.Racs.Application.Services.Communication;
using Dratara.Infrastructure.VirtualController.WebService;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Infrastructure.Data.Core.DatabaseSizeValidator;
using Dratara.Infrastructure.Device.CR100.Service;
using Dratara.Infrastructure.Device.Galaxy.Service;
using Dratara.Infrastructure.Device.Integra.Service;
using Dratara.Infrastructure.Device.OCRReader.Service;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Infrastructure.Utils.Mail;
using Dratara.Infrastructure.Utils.Mail.EaSendMail;
using Dratara.Infrastructure.Import;
using Dratara.Infrastructure.Communication.MC16.Commands;
using Dratara.Infrastructure.Communication.MC16.Adapter;
using Dratara.Infrastructure.Utils.Sms;

namespace Dratara.Racs.Application
{
    /// <summary>
    /// Handed out to the rest of the program as IApp, and registered in its own service container
    /// under that interface. It owns the service container, remembers the operator from the latest
    /// login and keeps the last unhandled exception for the controller to process. Instances come
    /// from CreateNewApp with the default creator callbacks, or from this constructor when
    /// different callbacks are needed.
    /// </summary>
    public class App : IApp, IDisposable
    {
        #region Constructors

        /// <summary>
        /// Each creator callback receives the service container while it is still empty or only
        /// partly filled. The objects they build therefore have to look up other services lazily
        /// rather than in their own constructors. The order of the body matters: Unity
        /// registrations come before the Resolve calls near the end, and the operator service gets
        /// its authorization service before the login handler is attached. An exception from any
        /// callback or Resolve propagates out of the constructor, so no half-built App is returned
        /// to the caller.
        /// </summary>
        public App(ViewLoaderCreatorCallback viewLoaderCreatorCallback,
            ApplicationControllerCreatorCallback applicationControllerCreatorCallback,
            ViewControllerManagerCreatorCallback viewControllersManagerCreatorCallback, 
            CommandManagerCreatorCallback commandManagerCreatorCallback, 
            ActiveViewManagerCreatorCallback activeViewManagerCreatorCallback)
        {
            // creating container
            _serviceContainer = new ServiceContainer();
            _applicationUid = Guid.Empty;

            // creating main application interfaces
            var observableManager = new ObservableMappingManager();
            // When the application controller callback runs, nothing has been added to the service
            // container yet, so the controller it returns cannot find any service during its own
            // construction.
            var applicationController = applicationControllerCreatorCallback(_serviceContainer);
            // One ObservableMappingManager instance is passed to the presenter manager callback
            // and is also registered under IObservableMappingManager further down. Both routes
            // therefore share the same mapping state.
            var viewControllerManager = viewControllersManagerCreatorCallback(_serviceContainer, observableManager);
            // The view loader, command manager and active view manager are all created from the
            // same, still incomplete container. Their order among themselves does not matter,
            // because none of them are added to the container until the next block.
            var viewLoader = viewLoaderCreatorCallback(_serviceContainer);
            var commandManager = commandManagerCreatorCallback(_serviceContainer);
            var activeViewManager = activeViewManagerCreatorCallback(_serviceContainer);

            // adding interfaces to container
            _serviceContainer.AddService<IApp>(this);
            // The controller stored here is the one GetApplicationController later returns.
            // CheckLicense, Init, Run and UnhandledExceptionOccured all go through this
            // registration rather than through a field.
            _serviceContainer.AddService<IApplicationController>(applicationController);
            _serviceContainer.AddService<IViewPresenterManager>(viewControllerManager);
            _serviceContainer.AddService<IViewLoader>(viewLoader);
            _serviceContainer.AddService<ICommandManager>(commandManager);
            // The object built by the active view manager callback is exposed under
            // ICommandTargetManager, and Dispose removes it under the same interface.
            _serviceContainer.AddService<ICommandTargetManager>(activeViewManager);
            // The shared observable mapping manager is added last in this block. It is not among
            // the services Dispose removes one by one, so it is released only through the
            // container's own Dispose.
            _serviceContainer.AddService<IObservableMappingManager>(observableManager);

            // The Unity container exists only in this local variable and App keeps no field for
            // it. After the constructor returns, this class reaches Unity-built objects only
            // through the instances copied into the service container, chiefly IServerProxy.
            IUnityContainer unityContainer = new UnityContainer();
            // Interception is added ahead of every extension that registers data or service types,
            // so it is already in place when those extensions configure their registrations.
            unityContainer.AddNewExtension<Interception>();
            unityContainer.AddNewExtension<DataContextExtension>();
            // The repository and data-service extensions are added through virtual methods, so a
            // derived application can swap them. Because they are called from the constructor, a
            // derived override runs before the derived class's own constructor body.
            RegisterDataRepositoriesExtension(unityContainer);
            RegisterDataServicesExtension(unityContainer);
            // Authorization and licensing come from extensions added after the data layers. The
            // IAuthorizationService resolved near the end of the constructor depends on this
            // extension being present.
            unityContainer.AddNewExtension<AuthorizationServiceExtension>();
            unityContainer.AddNewExtension<LicensingServiceExtension>();
            unityContainer.AddNewExtension<MC16CommunicationExtension>();

            // The configuration manager extension is also added through a virtual method. Init
            // later uses IConfigurationManager to adjust the culture name, and Dispose uses it to
            // back up the settings file.
            RegisterConfigurationManagerExtension(unityContainer);
            unityContainer.AddNewExtension<ExportAndImportExtension>();

            // ContainerControlledLifetimeManager keeps one instance per Unity container, so every
            // Resolve of ICultureInfoService or IContextHelpProvider returns the same object. A
            // registration with no lifetime manager, such as the one for ISystemInfoService,
            // builds a new instance on every Resolve.
            unityContainer.RegisterType<ICultureInfoService, RacsCultureInfoService>(
                new ContainerControlledLifetimeManager());
            unityContainer.RegisterType<IContextHelpProvider, ContextHelpProvider>(
                new ContainerControlledLifetimeManager());
            unityContainer.RegisterType<ISystemInfoService, SystemInfoService>();
            // The server proxy is a Unity singleton. The instance resolved later in the
            // constructor is the one placed in the service container, and Init, Run, Dispose and
            // the login handler all obtain their services through it.
            unityContainer.RegisterType<IServerProxy, UnityServerProxy>(new ContainerControlledLifetimeManager());

            // command permission
            RegisterCommandPermissionManager(unityContainer);

            // rfid fingerprint reader
            unityContainer.RegisterType<IFingerprintDeviceProvider, RFT1000FingerprintDeviceProvider>("RFT1000");

            IUnityContainer cont = unityContainer;
            // The registration name is the TypeCodes value cast to short and printed as decimal
            // text; a hypothetical code of 7 would give the name "7". A lookup by a device type
            // code in text form therefore finds this factory. A named registration is not returned
            // by a Resolve call that gives no name.
            cont.RegisterType<IOcrReaderDeviceFactory, CR100OcrReaderFactory>(((short) TypeCodes.OcrReaderDevice).ToString(), 
                new ContainerControlledLifetimeManager());

            // The access map loader and the two report builders are singletons, so any state they
            // keep between calls is shared by every consumer that resolves them from this
            // container.
            unityContainer.RegisterType<IAccessMapLoaderService, AccessMapLoaderService>(
                new ContainerControlledLifetimeManager());

            unityContainer.RegisterType<IAttendanceReportBuilder, AttendanceReportBuilder>(
                new ContainerControlledLifetimeManager());
            unityContainer.RegisterType<IVisitsReportBuilder, VisitsReportBuilder>(
                new ContainerControlledLifetimeManager());

            // The backup, size validator and shrink factories have no lifetime manager, so each
            // Resolve creates a new factory object.
            unityContainer.RegisterType<IDatabaseBackupCreatorFactory, DatabaseBackupCreatorFactory>();
            unityContainer.RegisterType<IDatabaseSizeValidatorFactory, DatabaseSizeValidatorFactory>();
            unityContainer.RegisterType<IDatabaseShrinkFactory, DatabaseShrinkFactory>();

            // secondary services
            unityContainer.RegisterType<IWorkstationInactivityMonitor, WorkstationInactivityMonitor>();
            // The mail sender, SMS gate factory and directory service factory are transient.
            // AttendanceReportGenerator, on the next lines, is the one singleton in this group.
            unityContainer.RegisterType<IMailSender, EaSendMailSender>();
            unityContainer.RegisterType<ISmsGateFactory, SmsGateFactory>();
            unityContainer.RegisterType<IDirectoryServiceFactory, DirectoryServiceFactory>();
            unityContainer.RegisterType<IAttendanceReportGenerator, AttendanceReportGenerator>(new ContainerControlledLifetimeManager());

            // The configuration parser and the controller commands are registered as transient
            // types. Each consumer that resolves them receives its own command object.
            unityContainer.RegisterType<IAccessControllerConfigurationParser, AccessControllerConfigurationParser>();
            unityContainer.RegisterType<IChangeCommunicationKeyCommand, ChangeCommunicationKeyCommand>();
            unityContainer.RegisterType<IUpdateFirmwareCommand, UpdateFirmwareCommand>();
            unityContainer.RegisterType<IWaitForSystemReadyEvent, WaitForSystemReadyEvent>();

            // voip
            unityContainer.RegisterType<IVoipClient, VoipClient>();

            // virtual controller
            unityContainer.RegisterType<IVirtualControllerServiceAdapterFactory, RemoteVirtualControllerServiceAdapterFactory>(new ContainerControlledLifetimeManager());

            // integra service factory
            cont = unityContainer;
            // Integra and Galaxy both implement IAlarmSystemServiceFactory but are registered
            // under names built from different TypeCodes values. The two registrations coexist,
            // and the device type code decides which factory a named lookup returns.
            cont.RegisterType<IAlarmSystemServiceFactory, IntegraServiceFactory>(((short) TypeCodes.IntegraDevice).ToString(), 
                new ContainerControlledLifetimeManager());

            // galaxy service factory
            cont = unityContainer;
            // This follows the same naming rule as the Integra registration above, so adding a
            // further alarm system means adding another named registration with its own type code.
            cont.RegisterType<IAlarmSystemServiceFactory, GalaxyServiceFactory>(((short) TypeCodes.GalaxyDevice).ToString(), 
                new ContainerControlledLifetimeManager());

            // rkd32 service
            unityContainer.RegisterType<IRkd32CommandServiceFactory, Rkd32CommandServiceFactory>();

            // session
            unityContainer.RegisterType<ISessionManager, SessionManager>();

            // registering services in service container
            var racsContextFactory = unityContainer.Resolve<IRacsDataContextFactory>();
            // The RACS data context factory is resolved once and then registered as an instance
            // under the more general IDataContextFactory. Consumers that ask for
            // IDataContextFactory get exactly this object rather than a separate resolution.
            unityContainer.RegisterInstance<IDataContextFactory>(racsContextFactory);

            var operatorService = unityContainer.Resolve<IRacsOperatorsService>();
            // The RACS operator service is exposed as IOperatorProxyService in the same way. The
            // same object later receives the authorization service, so that assignment is visible
            // through both interfaces.
            unityContainer.RegisterInstance<IOperatorProxyService>(operatorService);

            var organizationService = unityContainer.Resolve<IRacsOrganizationsService>();
            // The organization service is also registered under its proxy interface as the
            // resolved instance, mirroring the operator service above.
            unityContainer.RegisterInstance<IOrganizationProxyService>(organizationService);

            // This Resolve uses the registration made by RegisterCommandPermissionManager, which
            // must therefore have run earlier in the constructor.
            var commandPermissionManager = unityContainer.Resolve<ICommandPermissionManager>();
            // Copying the command permission manager into the service container makes it reachable
            // by UI code that does not see Unity. In the base registration it is a singleton, so
            // both containers hand out the same object.
            _serviceContainer.AddService<ICommandPermissionManager>(commandPermissionManager);

            // The authorization service is kept only in this local variable. It is used to wire
            // the operator service and to subscribe to logins, and Dispose looks it up again
            // through the server proxy.
            var authorizationService = unityContainer.Resolve<IAuthorizationService>();

            var serverProxy = unityContainer.Resolve<IServerProxy>();
            _serviceContainer.AddService<IServerProxy>(serverProxy);

            // The assignment is done in code after both objects are resolved. It gives the
            // operator service the exact authorization service instance whose login event this
            // class subscribes to below.
            operatorService.AuthorizationService = authorizationService;

            // attendance
            var attendanceService = unityContainer.Resolve<IAttendanceZoneProxyService>();
            var cache = unityContainer.Resolve<ISystemObjectNameCache>();
            // The attendance zone service receives the system object name cache by assignment, in
            // the same way the operator service receives its authorization service.
            attendanceService.NamesCache = cache;

            // The handler is attached after the operator and attendance services are fully wired,
            // so any login after construction sees them complete. Every later OperatorLogin event
            // reruns OnOperatorLogin.
            authorizationService.OperatorLogin += OnOperatorLogin;

            // Commands are registered last and only through the command manager created by its
            // callback, after every service has been registered.
            AddCommands(commandManager);
        }

        /// <summary>
        /// This base version adds DataRepositoriesExtension. It runs during construction, so an
        /// override must not depend on fields that a derived constructor sets.
        /// </summary>
        protected virtual void RegisterDataRepositoriesExtension(IUnityContainer unityContainer)
        {
            unityContainer.AddNewExtension<DataRepositoriesExtension>();
        }

        /// <summary>
        /// This base version adds DataServicesExtension. It is called right after the repositories
        /// extension, so an override can rely on the repository registrations already being
        /// present.
        /// </summary>
        protected virtual void RegisterDataServicesExtension(IUnityContainer unityContainer)
        {
            unityContainer.AddNewExtension<DataServicesExtension>();
        }

        /// <summary>
        /// This base version adds ConfigurationManagerExtension. It is called after the MC16
        /// communication extension and before the export and import extension.
        /// </summary>
        protected virtual void RegisterConfigurationManagerExtension(IUnityContainer unityContainer)
        {
            unityContainer.AddNewExtension<ConfigurationManagerExtension>();
        }

        /// <summary>
        /// This base version registers VisoCommandPermissionManager as a container-controlled
        /// singleton. An override has to register ICommandPermissionManager in some form, because
        /// the constructor resolves it afterwards.
        /// </summary>
        protected virtual void RegisterCommandPermissionManager(IUnityContainer unityContainer)
        {
            unityContainer.RegisterType<ICommandPermissionManager, VisoCommandPermissionManager>(new ContainerControlledLifetimeManager());
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Registers commands in two stages: first the named enum members listed below, then the
        /// numeric ids in RegisteredCommandIds, in array order. Every value is cast to short before
        /// AddCommand, so members of different enums and the raw numbers end up in one shared id
        /// space.
        /// </summary>
        private void AddCommands(ICommandManager commandManager)
        {
            commandManager.AddCommand((short)TargetViewCommands.EditInView);
            commandManager.AddCommand((short)TargetViewCommands.AddInView);
            commandManager.AddCommand((short)TargetViewCommands.DeleteInView);
            commandManager.AddCommand((short)TargetViewCommands.ShowDetailsInView);
            commandManager.AddCommand((short)TargetViewCommands.EditWeeklyScheduleInView);
            commandManager.AddCommand((short)TargetViewCommands.ManageAccessRightsInView);
            commandManager.AddCommand((short)TargetViewCommands.RefreshInView);
            commandManager.AddCommand((short)TargetViewCommands.ManageEntriesInView);
            commandManager.AddCommand((short)TargetViewCommands.ToggleView);
            commandManager.AddCommand((short)TargetViewCommands.ManageAccessRuleView);
            commandManager.AddCommand((short)TargetViewCommands.ManageCredentialAuthenticationFactorView);
            commandManager.AddCommand((short)TargetViewCommands.ManageAccessUserPersonView);
            commandManager.AddCommand((short)TargetViewCommands.ManageVideoLinkView);
            // Members of NonAssignedTargetViewCommands and RacsAppCommands are mixed in among the
            // TargetViewCommands members. Only the resulting short values reach the command
            // manager, not the enum type each one came from.
            commandManager.AddCommand((short)NonAssignedTargetViewCommands.EditWeeklySchedule);
            commandManager.AddCommand((short)TargetViewCommands.ManageAccessUserAssetView);
            commandManager.AddCommand((short)TargetViewCommands.ManageImageLinkView);
            commandManager.AddCommand((short)TargetViewCommands.ManageAccessUserGroupView);
            commandManager.AddCommand((short)TargetViewCommands.ManageAccessRightView);
            commandManager.AddCommand((short)TargetViewCommands.ManageAccessCredentialView);
            commandManager.AddCommand((short)TargetViewCommands.EditEntryPoliciesInView);
            commandManager.AddCommand((short)RacsAppCommands.ShowHelp);
            commandManager.AddCommand((short)TargetViewCommands.ManageDeviceView);
            commandManager.AddCommand((short)TargetViewCommands.ManageSchedeView);
            commandManager.AddCommand((short)TargetViewCommands.ManageCalendarView);
            commandManager.AddCommand((short)NonAssignedTargetViewCommands.DownloadLastEventLogEntries);
            commandManager.AddCommand((short)TargetViewCommands.ManageEventLogEntryCategoriesView);
            commandManager.AddCommand((short)TargetViewCommands.DisplayDetails);
            commandManager.AddCommand((short)TargetViewCommands.ManageEventLogFilterView);
            commandManager.AddCommand((short)NonAssignedTargetViewCommands.ClearEventLogEntries);
            commandManager.AddCommand((short)TargetViewCommands.ManageAccessZoneView);
            commandManager.AddCommand((short)TargetViewCommands.ShowServersConnection);
            commandManager.AddCommand((short)TargetViewCommands.ShowSettings);
            commandManager.AddCommand((short)TargetViewCommands.ManageNetworkView);
            commandManager.AddCommand((short)TargetViewCommands.ManageAccessDoorView);
            commandManager.AddCommand((short)TargetViewCommands.ManageAccessControllerView);
            commandManager.AddCommand((short)TargetViewCommands.ProceedExportToExcel);
            commandManager.AddCommand((short)TargetViewCommands.ProceedExportToCSV);
            commandManager.AddCommand((short)TargetViewCommands.InitPreview);
            commandManager.AddCommand((short)TargetViewCommands.ManageConstraintsAssignView);
            commandManager.AddCommand((short)TargetViewCommands.ManageOperatorView);
            commandManager.AddCommand((short)TargetViewCommands.ManageOrganizationView);
            commandManager.AddCommand((short)TargetViewCommands.ManageReportZoneView);
            commandManager.AddCommand((short)TargetViewCommands.ManageAlarmZoneView);
            commandManager.AddCommand((short)TargetViewCommands.EditPolicyInView);
            commandManager.AddCommand((short)TargetViewCommands.ManageStartPageView);

            // The numeric ids are passed exactly as they appear in the array. Changing the array
            // changes both which commands exist and the order in which the manager receives them.
            foreach (short commandId in RegisteredCommandIds)
            {
                commandManager.AddCommand(commandId);
            }
        }

        /// <summary>
        /// Runs on every OperatorLogin event from the authorization service resolved in the
        /// constructor. It stores the operator, clears inactive event log notifications, loads the
        /// operator's command permissions, loads the list cache, then the schedule mode container
        /// and the custom field labels. Only the notification clearing and the schedule mode step
        /// catch their own exceptions.
        /// </summary>
        private void OnOperatorLogin(object sender, OperatorLoginEventArgs e)
        {
            // The operator is stored first, so CurrentOperator already reports the new operator
            // while the caches below are loading.
            _currentOperator = e.Operator;

            // Failures here are logged and then swallowed, so a problem clearing notifications
            // never blocks the permission and list caches that follow.
            ClearInactiveEventLogNotifications();

            var serverProxy = _serviceContainer.GetService<IServerProxy>();
            var roleService = serverProxy.GetService<IRoleProxyService>();
            var operatorService = serverProxy.GetService<IRacsOperatorsService>();

            // CommandPermissionCache.Init and ListCache.Init are not wrapped in try blocks. An
            // exception from either one propagates to whatever raised OperatorLogin, and the
            // remaining steps are skipped.
            CommandPermissionCache.Init(_currentOperator, operatorService, roleService);

            var listService = serverProxy.GetService<IListsService>();
            // The color service is read from the service container, while every other service in
            // this handler comes from the server proxy.
            var colorService = _serviceContainer.GetService<ISystemColorService>();
            ListCache.Init(listService, colorService);

            InitScheduleModeContainer();
            // Custom field labels are reloaded on every login. An exception here is not caught in
            // this method and reaches the raiser of the event.
            InitCustomCardTemplateFields();

        }

        /// <summary>
        /// Tries to delete inactive event log notifications.
        /// </summary>
        private void ClearInactiveEventLogNotifications()
        {
            // Only the exception message is logged, without the stack trace. A failure in the
            // proxy lookup or in ClearUnactiveNotifications is treated the same way.
            try
            {
                _logger.Info("Event log notifications clear: START");

                var serverProxy = _serviceContainer.GetService<IServerProxy>();
                var eventLogService = serverProxy.GetService<IEventLogProxyService>();
                eventLogService.ClearUnactiveNotifications();

                _logger.Info("Event log notifications clear: SUCCESS");
            }
            catch (Exception exc)
            {
                _logger.Error("Event log notifications clear: FAILED. Exception message: " + exc.Message);
            }
        }

        /// <summary>
        /// Copies the screen label of every custom field definition into the shared
        /// PresenterNames.FieldsLocale array under sequential keys, then resets the remaining slots
        /// up to index 127. Calling it again after definitions change rebuilds the array from index
        /// 0. The method is public and can be called outside the login sequence.
        /// </summary>
        public void InitCustomCardTemplateFields()
        {
            var serverProxy = _serviceContainer.GetService<IServerProxy>();
            var customFieldDefinitionService = serverProxy.GetService<ICustomFieldDefinitionProxyService>();
            // ToList fetches the definitions once, so the count used by the clearing loop matches
            // the number of slots filled by the first loop.
            IList<CustomFieldDefinition> customFieldDefinitions = customFieldDefinitionService.GetAllListItems().ToList();
            int i = 0;
            foreach (CustomFieldDefinition customFieldDefinition in customFieldDefinitions)
            {
                PersonCardTemplateCustomLocalizationName locale = new PersonCardTemplateCustomLocalizationName();
                locale.Value = customFieldDefinition.ScreenLabel;
                // Keys are one-based while slots are zero-based. With three definitions, slots 0,
                // 1 and 2 get the keys Field1, Field2 and Field3, in the order GetAllListItems
                // returns the definitions.
                locale.Key = "Field" + (i + 1);
                PresenterNames.FieldsLocale[i] = locale;
                i++;
            }
            // Slots from the definition count up to 127 are set to null, so labels from a
            // previous, longer set of definitions do not survive. With three definitions, slots 3
            // to 127 are cleared; with 128 or more, this loop does nothing.
            for (int j = customFieldDefinitions.Count; j < 128; j++)
            {
                PresenterNames.FieldsLocale[j] = null;
            }
        }

        #endregion

        #region Static

        /// <summary>
        /// This is the factory the host normally uses. Only the view loader callback varies, and
        /// the other four callbacks are the fixed static creators of the default implementations.
        /// </summary>
        public static IApp CreateNewApp(ViewLoaderCreatorCallback viewLoaderCreatorCallback)
        {
            // Only this argument is checked, because the other callbacks are supplied here and are
            // never taken from the caller.
            if (viewLoaderCreatorCallback == null)
            {
                throw new ArgumentNullException("viewLoaderCreatorCallback");
            }

            // The returned object is already fully wired, with services registered and commands
            // added, but Init and Run have not been called yet.
            IApp application = new App(viewLoaderCreatorCallback,
                FullApplicationController.CreatorCallback, RacsViewPresenterManager.CreatorCallback, CommandManager.CreatorCallback,
                CommandTargetManager.CreatorCallback);

            return application;
        }

        #endregion

        #region IApp implementation

        public Guid ApplicationUID
        {
            get { return _applicationUid; }
        }

        public IServiceContainer ServiceContainer
        {
            get { return _serviceContainer; }
        }

        /// <summary>
        /// Holds the operator from the most recent OperatorLogin event. It is null until the first
        /// login, and nothing in this class clears it afterwards.
        /// </summary>
        public Operator CurrentOperator
        {
            get { return _currentOperator; }
        }

        /// <summary>
        /// Set by the caller before UnhandledExceptionOccured is invoked, which passes this value
        /// to the application controller.
        /// </summary>
        public Exception LastException { get; set; }

        public event AppRestartEventHandler AppRestart;

        /// <summary>
        /// Delegates to the application controller found in the service container, so it must be
        /// called before Dispose.
        /// </summary>
        public bool CheckLicense()
        {
            return GetApplicationController().CheckLicense();
        }

        /// <summary>
        /// Initializes application (prepares it to work).
        /// </summary>
        public bool Init()
        {
            // creating main application id
            _applicationUid = Guid.Empty;
            // Init has two stages. The application controller initializes first, and only if it
            // returns true do the permission cache, the help index and the configuration fix run.
            // If the controller fails, the method logs and returns false without touching any
            // cache.
            _logger.Info("Application init: START");

            // If Dispose has already completed, this lookup returns null and the call throws a
            // NullReferenceException.
            bool result = GetApplicationController().Init();

            if (result)
            {
                try
                {
                    // The order of these three steps follows the code as written. None of them
                    // reads what another produces, but all three depend on the server proxy that
                    // the controller has by now initialized.
                    InitPermissionCache();
                    InitHelpIndex();
                    ModifyConfigFileIfNeccessary();

                    _logger.Info("Application init: SUCCESS");
                    // The three shown helpers catch their own exceptions, so this path is reached
                    // even when a cache failed to load. The outer catch only sees exceptions from
                    // an overriding InitHelpIndex or from the logging calls.
                    result = true;
                }
                catch (Exception exc)
                {
                    _logger.Error("Application init: FAILED. Exception message: " + exc.Message);
                    result = false;
                }
            }
            else
            {
                // The controller's false result is reported with Info rather than Error, and no
                // exception message is available at this point.
                _logger.Info("Application init: FAILED");
                return false;
            }

            return result;
        }

        /// <summary>
        /// Fetches three services from the server proxy and passes them to
        /// ScheduleModeContainer.Init. It is called from OnOperatorLogin, so the container is
        /// refreshed on every login. Any exception, including one from a lookup, is logged and
        /// swallowed, so a login is not stopped by this step.
        /// </summary>
        private void InitScheduleModeContainer()
        {
            try
            {
                _logger.Info("Schedule mode container init: START");

                var serverProxy = _serviceContainer.GetService<IServerProxy>();
                var timeModeService = serverProxy.GetService<ITimeAttendanceModeProxyService>();
                var policyService = serverProxy.GetService<IAuthenticationPolicyProxyService>();
                var commandService = serverProxy.GetService<ICompositeCommandProxyService>();

                ScheduleModeContainer.Init(timeModeService, policyService, commandService);

                _logger.Info("Schedule mode container init: SUCCESS");

            }
            catch (Exception exc)
            {
                _logger.Error("Schedule mode container init: FAILED. Exception message: " + exc.Message);
            }

        }

        /// <summary>
        /// Loads the system object name cache before the command cache. If the first Init throws,
        /// the command cache is skipped and the failure is only logged, so Init still continues
        /// with the help index.
        /// </summary>
        private void InitPermissionCache()
        {
            try
            {
                _logger.Info("Permission cache init: START");

                var serverProxy = _serviceContainer.GetService<IServerProxy>();
                var commandService = serverProxy.GetService<ICommandsService>();
                var nameService = serverProxy.GetService<ISystemObjectsService>();

                // New name tables are created on every call and handed to the caches, which then
                // work with these instances.
                SystemObjectCache.Init(nameService, new SystemObjectNames());
                CommandCache.Init(commandService, new SystemCommandsNames());

                _logger.Info("Permission cache init: SUCCESS");
            }
            catch (Exception exc)
            {
                _logger.Error("Permission cache init: FAILED. Exception message: " + exc.Message);
            }
        }

        /// <summary>
        /// Builds the map from presenter type names to help topic identifiers. It is virtual so a
        /// derived application can replace or extend the map. Every exception is caught, and a
        /// failure stops the remaining Set calls, so presenters listed after the failing call get
        /// no topic.
        /// </summary>
        protected virtual void InitHelpIndex()
        {
            try
            {
                _logger.Info("Init help index: START");

                var serverProxy = _serviceContainer.GetService<IServerProxy>();
                // The help provider is taken through the server proxy. In the constructor
                // IContextHelpProvider is registered with a container-controlled lifetime.
                var helpProvider = serverProxy.GetService<IContextHelpProvider>();

                // The key is typeof(...).Name, the simple type name without its namespace. Two
                // presenters with the same class name in different namespaces would therefore
                // share a key. The topic value is passed as a string.
                helpProvider.Set(typeof(UnhandledExceptionViewPresenter).Name, "1");
                helpProvider.Set(typeof(BugReportViewPresenter).Name, "1");

                // The database connection and schema presenters are mapped here along with the
                // others. Init runs this map before Run starts the application.
                helpProvider.Set(typeof(MsSqlServerConnectionViewPresenter).Name, "120");
                helpProvider.Set(typeof(MsSqlServerCeConnectionViewPresenter).Name, "200");
                helpProvider.Set(typeof(DatabaseDescriptionEditViewPresenter).Name, "121");
                helpProvider.Set(typeof(MsSqlServerInstanceListViewPresenter).Name, "4");
                helpProvider.Set(typeof(MsSqlServerDatabaseListViewPresenter).Name, "5");
                helpProvider.Set(typeof(DataSourceListViewPresenter).Name, "6");
                helpProvider.Set(typeof(CommonDatabaseSchemaMigrationViewPresenter).Name, "7");

                helpProvider.Set(typeof(DataExportViewPresenter).Name, "206");
                helpProvider.Set(typeof(DataImportViewPresenter).Name, "207");

                helpProvider.Set(typeof(LoginViewPresenter).Name, "8");

                helpProvider.Set(typeof(MainViewPresenter).Name, "9");

                // In this group and most of the groups below, the list presenter has its own
                // topic, while the details, edit and add presenters of the same entity share a
                // second topic. A new single-record presenter for an existing entity usually
                // reuses that second value.
                helpProvider.Set(typeof(AccessUserPersonListViewPresenter).Name, "10");
                helpProvider.Set(typeof(AccessUserPersonDetailsViewPresenter).Name, "11");
                helpProvider.Set(typeof(AccessUserPersonEditViewPresenter).Name, "11");
                helpProvider.Set(typeof(AccessUserPersonAddViewPresenter).Name, "11");

                helpProvider.Set(typeof(AccessUserGroupListViewPresenter).Name, "12");
                helpProvider.Set(typeof(AccessUserGroupDetailsViewPresenter).Name, "13");
                helpProvider.Set(typeof(AccessUserGroupEditViewPresenter).Name, "13");
                helpProvider.Set(typeof(AccessUserGroupAddViewPresenter).Name, "13");

                helpProvider.Set(typeof(AccessUserAssetListViewPresenter).Name, "14");
                helpProvider.Set(typeof(AccessUserAssetDetailsViewPresenter).Name, "15");
                helpProvider.Set(typeof(AccessUserAssetEditViewPresenter).Name, "15");
                helpProvider.Set(typeof(AccessUserAssetAddViewPresenter).Name, "15");

                helpProvider.Set(typeof(AccessCredentialListViewPresenter).Name, "16");
                helpProvider.Set(typeof(AccessCredentialDetailsViewPresenter).Name, "17");
                helpProvider.Set(typeof(AccessCredentialEditViewPresenter).Name, "17");
                helpProvider.Set(typeof(AccessCredentialAddViewPresenter).Name, "17");

                // The access point list and single-record presenters differ in prefix, Standard
                // for the list and Full for the others. The key is the exact class name, so these
                // prefixes must match the presenter types in use.
                helpProvider.Set(typeof(StandardAccessPointListViewPresenter).Name, "18");
                helpProvider.Set(typeof(FullAccessPointDetailsViewPresenter).Name, "19");
                helpProvider.Set(typeof(FullAccessPointEditViewPresenter).Name, "19");
                helpProvider.Set(typeof(FullAccessPointAddViewPresenter).Name, "19");
                helpProvider.Set(typeof(AccessPointLoggingOptionsDetailsViewPresenter).Name, "212");
                helpProvider.Set(typeof(AccessPointLoggingOptionsEditViewPresenter).Name, "212");

                helpProvider.Set(typeof(AccessZoneListViewPresenter).Name, "20");
                helpProvider.Set(typeof(AccessZoneDetailsViewPresenter).Name, "21");
                helpProvider.Set(typeof(AccessZoneEditViewPresenter).Name, "21");
                helpProvider.Set(typeof(AccessZoneAddViewPresenter).Name, "21");

                // Some presenters, like this occupancy list, have a topic of their own outside the
                // list and details pattern.
                helpProvider.Set(typeof(AccessZoneOccupancyListViewPresenter).Name, "460");

                helpProvider.Set(typeof(AlarmZoneListViewPresenter).Name, "213");
                helpProvider.Set(typeof(AlarmZoneDetailsViewPresenter).Name, "214");
                helpProvider.Set(typeof(AlarmZoneEditViewPresenter).Name, "214");
                helpProvider.Set(typeof(AlarmZoneAddViewPresenter).Name, "214");

                helpProvider.Set(typeof(BasicAccessRightsListViewPresenter).Name, "22");
                helpProvider.Set(typeof(BasicAccessRightsDetailsViewPresenter).Name, "23");
                helpProvider.Set(typeof(BasicAccessRightsEditViewPresenter).Name, "23");
                helpProvider.Set(typeof(BasicAccessRightsAddViewPresenter).Name, "23");

                helpProvider.Set(typeof(AccessRightsListViewPresenter).Name, "361");
                helpProvider.Set(typeof(AccessRightsDetailsViewPresenter).Name, "215");
                helpProvider.Set(typeof(AccessRightsEditViewPresenter).Name, "215");
                helpProvider.Set(typeof(AccessRightsAddViewPresenter).Name, "215");
                helpProvider.Set(typeof(AccessRightsAssignedAccessCredentialsListViewPresenter).Name, "353");
                helpProvider.Set(typeof(AccessRightsAssignedAccessAssetsListViewPresenter).Name, "412");

                helpProvider.Set(typeof(ScheduleListViewPresenter).Name, "24");
                helpProvider.Set(typeof(ScheduleDetailsViewPresenter).Name, "25");
                helpProvider.Set(typeof(ScheduleEditViewPresenter).Name, "25");
                helpProvider.Set(typeof(ScheduleAddViewPresenter).Name, "25");

                helpProvider.Set(typeof(CalendarListViewPresenter).Name, "26");
                helpProvider.Set(typeof(CalendarDetailsViewPresenter).Name, "27");
                helpProvider.Set(typeof(CalendarEditViewPresenter).Name, "27");
                helpProvider.Set(typeof(CalendarAddViewPresenter).Name, "27");

                helpProvider.Set(typeof(NetworkListViewPresenter).Name, "28");
                helpProvider.Set(typeof(NetworkDetailsViewPresenter).Name, "29");
                helpProvider.Set(typeof(NetworkEditViewPresenter).Name, "29");
                helpProvider.Set(typeof(NetworkSelectViewPresenter).Name, "28");

                helpProvider.Set(typeof(InputListViewPresenter).Name, "30");
                helpProvider.Set(typeof(InputDetailsViewPresenter).Name, "31");
                helpProvider.Set(typeof(InputAddViewPresenter).Name, "31");
                helpProvider.Set(typeof(InputEditViewPresenter).Name, "31");
                // The optimistic concurrency presenters of many entity types point to one shared
                // topic, here and in the larger block further down.
                helpProvider.Set(typeof(InputOptimisticConcurrencyViewPresenter).Name, "115");

                // The input list presenters for the seven owner kinds (access point, door, zone,
                // alarm zone, automation point, power supply, main board) share one topic. A new
                // owner kind needs its own line here.
                helpProvider.Set(typeof(AccessPointInputListViewPresenter).Name, "76");
                helpProvider.Set(typeof(AccessDoorInputListViewPresenter).Name, "76");
                helpProvider.Set(typeof(AccessZoneInputListViewPresenter).Name, "76");
                helpProvider.Set(typeof(AlarmZoneInputListViewPresenter).Name, "76");
                helpProvider.Set(typeof(AutomationPointInputListViewPresenter).Name, "76");
                helpProvider.Set(typeof(PowerSupplyInputListViewPresenter).Name, "76");
                helpProvider.Set(typeof(MainBoardInputListViewPresenter).Name, "76");

                // The add and edit input presenters for the same seven owner kinds share a single
                // topic, separate from the one used by their list views.
                helpProvider.Set(typeof(AccessPointInputAddViewPresenter).Name, "75");
                helpProvider.Set(typeof(AccessPointInputEditViewPresenter).Name, "75");
                helpProvider.Set(typeof(AccessDoorInputAddViewPresenter).Name, "75");
                helpProvider.Set(typeof(AccessDoorInputEditViewPresenter).Name, "75");
                helpProvider.Set(typeof(AccessZoneInputAddViewPresenter).Name, "75");
                helpProvider.Set(typeof(AccessZoneInputEditViewPresenter).Name, "75");
                helpProvider.Set(typeof(AlarmZoneInputAddViewPresenter).Name, "75");
                helpProvider.Set(typeof(AlarmZoneInputEditViewPresenter).Name, "75");
                helpProvider.Set(typeof(AutomationPointInputAddViewPresenter).Name, "75");
                helpProvider.Set(typeof(AutomationPointInputEditViewPresenter).Name, "75");
                helpProvider.Set(typeof(PowerSupplyInputAddViewPresenter).Name, "75");
                helpProvider.Set(typeof(PowerSupplyInputEditViewPresenter).Name, "75");
                helpProvider.Set(typeof(MainBoardInputAddViewPresenter).Name, "75");
                helpProvider.Set(typeof(MainBoardInputEditViewPresenter).Name, "75");

                helpProvider.Set(typeof(InputFunctionsListViewPresenter).Name, "221");

                // The outputs follow the same layout as the inputs: one general list, one shared
                // single-record topic, per-owner list presenters with a common topic, and
                // per-owner add and edit presenters with another.
                helpProvider.Set(typeof(OutputListViewPresenter).Name, "33");
                helpProvider.Set(typeof(OutputDetailsViewPresenter).Name, "34");
                helpProvider.Set(typeof(OutputAddViewPresenter).Name, "34");
                helpProvider.Set(typeof(OutputEditViewPresenter).Name, "34");
                helpProvider.Set(typeof(OutputOptimisticConcurrencyViewPresenter).Name, "115");

                helpProvider.Set(typeof(AccessPointOutputListViewPresenter).Name, "77");
                helpProvider.Set(typeof(AccessDoorOutputListViewPresenter).Name, "77");
                helpProvider.Set(typeof(AccessZoneOutputListViewPresenter).Name, "77");
                helpProvider.Set(typeof(AlarmZoneOutputListViewPresenter).Name, "77");
                helpProvider.Set(typeof(AutomationPointOutputListViewPresenter).Name, "77");
                helpProvider.Set(typeof(PowerSupplyOutputListViewPresenter).Name, "77");
                helpProvider.Set(typeof(MainBoardOutputListViewPresenter).Name, "77");

                helpProvider.Set(typeof(AccessPointOutputAddViewPresenter).Name, "225");
                helpProvider.Set(typeof(AccessPointOutputEditViewPresenter).Name, "225");
                helpProvider.Set(typeof(AccessDoorOutputAddViewPresenter).Name, "225");
                helpProvider.Set(typeof(AccessDoorOutputEditViewPresenter).Name, "225");
                helpProvider.Set(typeof(AccessZoneOutputAddViewPresenter).Name, "225");
                helpProvider.Set(typeof(AccessZoneOutputEditViewPresenter).Name, "225");
                helpProvider.Set(typeof(AlarmZoneOutputAddViewPresenter).Name, "225");
                helpProvider.Set(typeof(AlarmZoneOutputEditViewPresenter).Name, "225");
                helpProvider.Set(typeof(AutomationPointOutputAddViewPresenter).Name, "225");
                helpProvider.Set(typeof(AutomationPointOutputEditViewPresenter).Name, "225");
                helpProvider.Set(typeof(PowerSupplyOutputAddViewPresenter).Name, "225");
                helpProvider.Set(typeof(PowerSupplyOutputEditViewPresenter).Name, "225");
                helpProvider.Set(typeof(MainBoardOutputAddViewPresenter).Name, "225");
                helpProvider.Set(typeof(MainBoardOutputEditViewPresenter).Name, "225");

                helpProvider.Set(typeof(OutputFunctionsListViewPresenter).Name, "222");

                // In the device group the edit presenter and the device object list share a topic,
                // while details has its own.
                helpProvider.Set(typeof(DeviceListViewPresenter).Name, "38");
                helpProvider.Set(typeof(DeviceDetailsViewPresenter).Name, "39");
                helpProvider.Set(typeof(DeviceEditViewPresenter).Name, "40");
                helpProvider.Set(typeof(DeviceObjectListViewPresenter).Name, "40");

                helpProvider.Set(typeof(AccessControllerListViewPresenter).Name, "41");
                helpProvider.Set(typeof(AccessControllerDetailsViewPresenter).Name, "42");
                helpProvider.Set(typeof(AccessControllerEditViewPresenter).Name, "42");
                helpProvider.Set(typeof(AccessControllerAddViewPresenter).Name, "42");
                helpProvider.Set(typeof(AccessControllerChangeKeyListViewPresenter).Name, "354");

                helpProvider.Set(typeof(StandardAccessDoorListViewPresenter).Name, "43");
                helpProvider.Set(typeof(AccessDoorDetailsViewPresenter).Name, "44");
                helpProvider.Set(typeof(StandardAccessDoorAddViewPresenter).Name, "44");
                helpProvider.Set(typeof(AccessDoorEditViewPresenter).Name, "44");

                helpProvider.Set(typeof(CredentialDataInputListViewPresenter).Name, "45");
                helpProvider.Set(typeof(CredentialDataInputDetailsViewPresenter).Name, "46");
                helpProvider.Set(typeof(CredentialDataInputEditViewPresenter).Name, "46");
                helpProvider.Set(typeof(CredentialDataInputAddViewPresenter).Name, "46");

                // The control commands repeat the per-owner pattern: a general list and record
                // topic, then one topic for the seven per-owner lists and one for their add and
                // edit presenters.
                helpProvider.Set(typeof(ControlCommandListViewPresenter).Name, "218");
                helpProvider.Set(typeof(ControlCommandAddViewPresenter).Name, "219");
                helpProvider.Set(typeof(ControlCommandEditViewPresenter).Name, "219");
                helpProvider.Set(typeof(ControlCommandDetailsViewPresenter).Name, "219");

                helpProvider.Set(typeof(AccessPointControlCommandListViewPresenter).Name, "220");
                helpProvider.Set(typeof(AccessDoorControlCommandListViewPresenter).Name, "220");
                helpProvider.Set(typeof(AccessZoneControlCommandListViewPresenter).Name, "220");
                helpProvider.Set(typeof(AlarmZoneControlCommandListViewPresenter).Name, "220");
                helpProvider.Set(typeof(AutomationPointControlCommandListViewPresenter).Name, "220");
                helpProvider.Set(typeof(PowerSupplyControlCommandListViewPresenter).Name, "220");
                helpProvider.Set(typeof(MainBoardControlCommandListViewPresenter).Name, "220");
                
                helpProvider.Set(typeof(AccessPointControlCommandAddViewPresenter).Name, "211");
                helpProvider.Set(typeof(AccessPointControlCommandEditViewPresenter).Name, "211");
                helpProvider.Set(typeof(AccessDoorControlCommandAddViewPresenter).Name, "211");
                helpProvider.Set(typeof(AccessDoorControlCommandEditViewPresenter).Name, "211");
                helpProvider.Set(typeof(AccessZoneControlCommandAddViewPresenter).Name, "211");
                helpProvider.Set(typeof(AccessZoneControlCommandEditViewPresenter).Name, "211");
                helpProvider.Set(typeof(AlarmZoneControlCommandAddViewPresenter).Name, "211");
                helpProvider.Set(typeof(AlarmZoneControlCommandEditViewPresenter).Name, "211");
                helpProvider.Set(typeof(AutomationPointControlCommandAddViewPresenter).Name, "211");
                helpProvider.Set(typeof(AutomationPointControlCommandEditViewPresenter).Name, "211");
                helpProvider.Set(typeof(PowerSupplyControlCommandAddViewPresenter).Name, "211");
                helpProvider.Set(typeof(PowerSupplyControlCommandEditViewPresenter).Name, "211");
                helpProvider.Set(typeof(MainBoardControlCommandAddViewPresenter).Name, "211");
                helpProvider.Set(typeof(MainBoardControlCommandEditViewPresenter).Name, "211");

                helpProvider.Set(typeof(ControlCommandFunctionsListViewPresenter).Name, "224");

                // The function keys use the same four-level layout as the control commands, ending
                // with the functions list presenter that has its own topic.
                helpProvider.Set(typeof(FunctionKeyListViewPresenter).Name, "226");
                helpProvider.Set(typeof(FunctionKeyAddViewPresenter).Name, "227");
                helpProvider.Set(typeof(FunctionKeyEditViewPresenter).Name, "227");
                helpProvider.Set(typeof(FunctionKeyDetailsViewPresenter).Name, "227");

                helpProvider.Set(typeof(AccessPointFunctionKeyListViewPresenter).Name, "228");
                helpProvider.Set(typeof(AccessDoorFunctionKeyListViewPresenter).Name, "228");
                helpProvider.Set(typeof(AccessZoneFunctionKeyListViewPresenter).Name, "228");
                helpProvider.Set(typeof(AlarmZoneFunctionKeyListViewPresenter).Name, "228");
                helpProvider.Set(typeof(AutomationPointFunctionKeyListViewPresenter).Name, "228");
                helpProvider.Set(typeof(PowerSupplyFunctionKeyListViewPresenter).Name, "228");
                helpProvider.Set(typeof(MainBoardFunctionKeyListViewPresenter).Name, "228"); 
                
                helpProvider.Set(typeof(AccessPointFunctionKeyAddViewPresenter).Name, "209");
                helpProvider.Set(typeof(AccessPointFunctionKeyEditViewPresenter).Name, "209");
                helpProvider.Set(typeof(AccessDoorFunctionKeyAddViewPresenter).Name, "209");
                helpProvider.Set(typeof(AccessDoorFunctionKeyEditViewPresenter).Name, "209");
                helpProvider.Set(typeof(AccessZoneFunctionKeyAddViewPresenter).Name, "209");
                helpProvider.Set(typeof(AccessZoneFunctionKeyEditViewPresenter).Name, "209");
                helpProvider.Set(typeof(AlarmZoneFunctionKeyAddViewPresenter).Name, "209");
                helpProvider.Set(typeof(AlarmZoneFunctionKeyEditViewPresenter).Name, "209");
                helpProvider.Set(typeof(AutomationPointFunctionKeyAddViewPresenter).Name, "209");
                helpProvider.Set(typeof(AutomationPointFunctionKeyEditViewPresenter).Name, "209");
                helpProvider.Set(typeof(PowerSupplyFunctionKeyAddViewPresenter).Name, "209");
                helpProvider.Set(typeof(PowerSupplyFunctionKeyEditViewPresenter).Name, "209");
                helpProvider.Set(typeof(MainBoardFunctionKeyAddViewPresenter).Name, "209");
                helpProvider.Set(typeof(MainBoardFunctionKeyEditViewPresenter).Name, "209");

                helpProvider.Set(typeof(FunctionKeyFunctionsListViewPresenter).Name, "223");

                // The event log presenters mostly have separate topics rather than one shared
                // value for the record presenters, because they are viewers, exporters and layout
                // editors rather than add and edit pairs.
                helpProvider.Set(typeof(EventLogEntryListViewPresenter).Name, "47");
                helpProvider.Set(typeof(EventLogEntryDetailsViewPresenter).Name, "233");
                helpProvider.Set(typeof(EventLogEntryVideoLinkAssignedListViewPresenter).Name, "234");
                helpProvider.Set(typeof(VideoPlayerViewPresenter).Name, "292");
                helpProvider.Set(typeof(EventLogEntryImageLinkAssignedListViewPresenter).Name, "235");
                helpProvider.Set(typeof(ImageGalleryViewPresenter).Name, "294");
                helpProvider.Set(typeof(EventLogEntryClearViewPresenter).Name, "296");
                helpProvider.Set(typeof(EventLogExportViewPresenter).Name, "338");
                helpProvider.Set(typeof(EventLogViewLayoutAddViewPresenter).Name, "340");

                helpProvider.Set(typeof(EventLogEntryCategoryListViewPresenter).Name, "51");
                helpProvider.Set(typeof(EventLogEntryCategoryDetailsViewPresenter).Name, "52");
                helpProvider.Set(typeof(EventLogEntryCategoryEditViewPresenter).Name, "52");
                helpProvider.Set(typeof(EventLogEntryCategoryAddViewPresenter).Name, "52");
                helpProvider.Set(typeof(EventLogEntryCategoryOptimisticConcurrencyViewPresenter).Name, "115");

                helpProvider.Set(typeof(EventLogFilterListViewPresenter).Name, "232");
                helpProvider.Set(typeof(EventLogFilterDetailsViewPresenter).Name, "54");
                helpProvider.Set(typeof(EventLogFilterEditViewPresenter).Name, "48");
                helpProvider.Set(typeof(EventLogFilterAddViewPresenter).Name, "48");
                helpProvider.Set(typeof(EventLogFilterOptimisticConcurrencyViewPresenter).Name, "55");

                // The operator presenters use RACS-specific class names for list, details, edit
                // and add. The key is built from these exact types, not from their base classes.
                helpProvider.Set(typeof(RacsOperatorListViewPresenter).Name, "59");
                helpProvider.Set(typeof(RacsOperatorDetailsViewPresenter).Name, "60");
                helpProvider.Set(typeof(RacsOperatorEditViewPresenter).Name, "60");
                helpProvider.Set(typeof(RacsOperatorAddViewPresenter).Name, "60");
                helpProvider.Set(typeof(OperatorRoleAssignViewPresenter).Name, "61");
                helpProvider.Set(typeof(OperatorRoleAssignedListViewPresenter).Name, "62");
                helpProvider.Set(typeof(OperatorPasswordChangeViewPresenter).Name, "63");

                // active directory
                helpProvider.Set(typeof(DomainUsersListViewPresenter).Name, "341");

                helpProvider.Set(typeof(RoleListViewPresenter).Name, "64");
                helpProvider.Set(typeof(RoleDetailsViewPresenter).Name, "65");
                helpProvider.Set(typeof(RacsRoleEditViewPresenter).Name, "65");
                helpProvider.Set(typeof(RacsRoleAddViewPresenter).Name, "65");
                helpProvider.Set(typeof(RacsCommandPermissionAssignedListViewPresenter).Name, "66");

                helpProvider.Set(typeof(TimeAttendanceModeListViewPresenter).Name, "67");
                helpProvider.Set(typeof(TimeAttendanceModeDetailsViewPresenter).Name, "68");
                helpProvider.Set(typeof(TimeAttendanceModeEditViewPresenter).Name, "68");
                helpProvider.Set(typeof(TimeAttendanceModeAddViewPresenter).Name, "68");

                helpProvider.Set(typeof(DefaultValueListViewPresenter).Name, "71");
                helpProvider.Set(typeof(DefaultValueDetailsViewPresenter).Name, "72");
                helpProvider.Set(typeof(SynchronizationMasterDetailsViewPresenter).Name, "73");

                // For the access controller assignments, every assigned-list presenter and its
                // assign dialog get different topics, unlike the shared record topics elsewhere.
                helpProvider.Set(typeof(AccessControllerAccessPointAssignedListViewPresenter).Name, "79");
                helpProvider.Set(typeof(AccessControllerAccessPointAssignViewPresenter).Name, "80");
                helpProvider.Set(typeof(AccessControllerAccessDoorAssignedListViewPresenter).Name, "81");
                helpProvider.Set(typeof(AccessControllerAccessDoorAssignViewPresenter).Name, "82");
                helpProvider.Set(typeof(AccessControllerCredentialDataInputAssignedListViewPresenter).Name, "83");
                helpProvider.Set(typeof(AccessControllerCredentialDataInputAssignViewPresenter).Name, "84");
                helpProvider.Set(typeof(AccessControllerInputAssignedListViewPresenter).Name, "85");
                helpProvider.Set(typeof(AccessControllerInputAssignViewPresenter).Name, "86");
                helpProvider.Set(typeof(AccessControllerOutputAssignedListViewPresenter).Name, "87");
                helpProvider.Set(typeof(AccessControllerOutputAssignViewPresenter).Name, "88");
                helpProvider.Set(typeof(MainBoardDetailsViewPresenter).Name, "390");

                helpProvider.Set(typeof(AccessUserPersonAccessCredentialAssignedListViewPresenter).Name, "91");
                helpProvider.Set(typeof(AccessUserPersonAccessCredentialAssignViewPresenter).Name, "92");
                helpProvider.Set(typeof(AccessUserPersonAccessUserAssetAssignedListViewPresenter).Name, "93");
                helpProvider.Set(typeof(AccessUserPersonAccessUserAssetAssignViewPresenter).Name, "94");

                helpProvider.Set(typeof(AccessUserAssetAccessUserPersonAssignedListViewPresenter).Name, "95");
                helpProvider.Set(typeof(AccessUserAssetAccessUserPersonAssignViewPresenter).Name, "98");
                helpProvider.Set(typeof(AccessUserAssetAccessCredentialAssignedListViewPresenter).Name, "99");
                helpProvider.Set(typeof(AccessUserAssetAccessCredentialAssignViewPresenter).Name, "100");

                helpProvider.Set(typeof(AccessUserGroupAccessRightsAssignedListViewPresenter).Name, "103");
                helpProvider.Set(typeof(AccessUserGroupAccessRightsAssignViewPresenter).Name, "104");
                helpProvider.Set(typeof(AccessUserGroupAccessUserPersonAssignedListViewPresenter).Name, "242");
                helpProvider.Set(typeof(AccessUserGroupAccessUserPersonAssignViewPresenter).Name, "243");
                helpProvider.Set(typeof(AccessUserGroupAccessUserAssetAssignedListViewPresenter).Name, "244");
                helpProvider.Set(typeof(AccessUserGroupAccessUserAssetAssignViewPresenter).Name, "245");
                helpProvider.Set(typeof(AccessUserGroupAccessUserVisitorAssignedListViewPresenter).Name, "413");
                helpProvider.Set(typeof(AccessUserGroupAccessUserVisitorAssignViewPresenter).Name, "414");

                helpProvider.Set(typeof(AccessRuleListViewPresenter).Name, "109");
                helpProvider.Set(typeof(AccessRuleAddViewPresenter).Name, "110");
                helpProvider.Set(typeof(AccessRuleEditViewPresenter).Name, "110");
                helpProvider.Set(typeof(AccessRuleOptimisticConcurrencyViewPresenter).Name, "115");

                helpProvider.Set(typeof(AccessCredentialAccessRightsAssignedListViewPresenter).Name, "116");
                helpProvider.Set(typeof(AccessCredentialAccessRightsAssignViewPresenter).Name, "246");
                helpProvider.Set(typeof(AccessCredentialAccessRightsGroupAssignedListViewPresenter).Name, "202");
                helpProvider.Set(typeof(AccessCredentialAccessRightsGroupAssignViewPresenter).Name, "247");

                helpProvider.Set(typeof(CredentialAuthenticationFactorListViewPresenter).Name, "117");
                helpProvider.Set(typeof(CredentialAuthenticationFactorAddViewPresenter).Name, "342");
                helpProvider.Set(typeof(CredentialAuthenticationFactorEditViewPresenter).Name, "342");
                helpProvider.Set(typeof(CredentialAuthenticationFactorOptimisticConcurrencyViewPresenter).Name, "115");

                helpProvider.Set(typeof(ScheduleWeeklyScheduleDetailsViewPresenter).Name, "122");
                helpProvider.Set(typeof(ScheduleWeeklyScheduleEditViewPresenter).Name, "123");
                helpProvider.Set(typeof(SpecialEventListViewPresenter).Name, "124");
                helpProvider.Set(typeof(SpecialEventAddViewPresenter).Name, "125");
                helpProvider.Set(typeof(SpecialEventEditViewPresenter).Name, "125");
                helpProvider.Set(typeof(SpecialEventOptimisticConcurrencyViewPresenter).Name, "115");
                helpProvider.Set(typeof(CalendarEntryDetailsViewPresenter).Name, "128");
                helpProvider.Set(typeof(CalendarEntryEditViewPresenter).Name, "129");

                helpProvider.Set(typeof(AccessZoneEntryAccessPointAssignedListViewPresenter).Name, "130");
                helpProvider.Set(typeof(AccessZoneEntryAccessPointAssignViewPresenter).Name, "131");
                helpProvider.Set(typeof(AccessZoneExitAccessPointAssignedListViewPresenter).Name, "248");
                helpProvider.Set(typeof(AccessZoneExitAccessPointAssignViewPresenter).Name, "249");
                helpProvider.Set(typeof(AccessZoneInternalAccessPointAssignedListViewPresenter).Name, "250");
                helpProvider.Set(typeof(AccessZoneInternalAccessPointAssignViewPresenter).Name, "251");

                helpProvider.Set(typeof(AlarmZoneArmingAccessPointAssignedListViewPresenter).Name, "252");
                helpProvider.Set(typeof(AlarmZoneArmingAccessPointAssignViewPresenter).Name, "253");

                helpProvider.Set(typeof(AccessPointAccessDoorAssignedListViewPresenter).Name, "132");
                helpProvider.Set(typeof(AccessPointAccessDoorAssignViewPresenter).Name, "133");
                helpProvider.Set(typeof(AccessPointCredentialDataInputAssignedListViewPresenter).Name, "134");
                helpProvider.Set(typeof(AccessPointCredentialDataInputAssignViewPresenter).Name, "135");

                // This block maps the remaining optimistic concurrency presenters to the same
                // shared topic used above.
                helpProvider.Set(typeof(NetworkOptimisticConcurrencyViewPresenter).Name, "115");
                helpProvider.Set(typeof(AccessControllerOptimisticConcurrencyViewPresenter).Name, "115");
                helpProvider.Set(typeof(AccessCredentialOptimisticConcurrencyViewPresenter).Name, "115");
                helpProvider.Set(typeof(AccessDoorOptimisticConcurrencyViewPresenter).Name, "115");
                helpProvider.Set(typeof(AccessPointOptimisticConcurrencyViewPresenter).Name, "115");
                helpProvider.Set(typeof(AccessRightsOptimisticConcurrencyViewPresenter).Name, "115");
                helpProvider.Set(typeof(AccessUserAssetOptimisticConcurrencyViewPresenter).Name, "115");
                helpProvider.Set(typeof(AccessUserGroupOptimisticConcurrencyViewPresenter).Name, "115");
                helpProvider.Set(typeof(AccessUserPersonOptimisticConcurrencyViewPresenter).Name, "115");
                helpProvider.Set(typeof(AccessZoneOptimisticConcurrencyViewPresenter).Name, "115");
                helpProvider.Set(typeof(CalendarOptimisticConcurrencyViewPresenter).Name, "115");
                helpProvider.Set(typeof(CredentialDataInputOptimisticConcurrencyViewPresenter).Name, "115");
                helpProvider.Set(typeof(ScheduleOptimisticConcurrencyViewPresenter).Name, "115");
                helpProvider.Set(typeof(TimeAttendanceModeOptimisticConcurrencyViewPresenter).Name, "115");

                helpProvider.Set(typeof(CctvDeviceListViewPresenter).Name, "150");
                helpProvider.Set(typeof(CctvDeviceDetailsViewPresenter).Name, "151");
                helpProvider.Set(typeof(CctvDeviceEditViewPresenter).Name, "151");
                helpProvider.Set(typeof(CctvDeviceAddViewPresenter).Name, "151");
                helpProvider.Set(typeof(CctvDeviceOptimisticConcurrencyViewPresenter).Name, "115");
                helpProvider.Set(typeof(CctvDeviceChannelsMonitorViewPresenter).Name, "303");

                helpProvider.Set(typeof(VideoLinkListViewPresenter).Name, "153");
                helpProvider.Set(typeof(VideoLinkDetailsViewPresenter).Name, "154");
                helpProvider.Set(typeof(VideoLinkEditViewPresenter).Name, "154");
                helpProvider.Set(typeof(VideoLinkAddViewPresenter).Name, "154");
                helpProvider.Set(typeof(VideoLinkOptimisticConcurrencyViewPresenter).Name, "115");

                helpProvider.Set(typeof(VideoLinkEventAssignViewPresenter).Name, "254");
                helpProvider.Set(typeof(VideoLinkEventAssignedListViewPresenter).Name, "157");
                helpProvider.Set(typeof(VideoPlayerViewPresenter).Name, "158");

                helpProvider.Set(typeof(ImageLinkListViewPresenter).Name, "159");
                helpProvider.Set(typeof(ImageLinkDetailsViewPresenter).Name, "160");
                helpProvider.Set(typeof(ImageLinkEditViewPresenter).Name, "160");
                helpProvider.Set(typeof(ImageLinkAddViewPresenter).Name, "160");
                helpProvider.Set(typeof(ImageLinkOptimisticConcurrencyViewPresenter).Name, "115");

                helpProvider.Set(typeof(ImageLinkEventAssignViewPresenter).Name, "254");
                helpProvider.Set(typeof(ImageLinkEventAssignedListViewPresenter).Name, "163");
                helpProvider.Set(typeof(ImageGalleryViewPresenter).Name, "164");

                helpProvider.Set(typeof(ObjectMapListViewPresenter).Name, "165");
                helpProvider.Set(typeof(ObjectMapDetailsViewPresenter).Name, "166");
                helpProvider.Set(typeof(ObjectMapEditViewPresenter).Name, "166");
                helpProvider.Set(typeof(ObjectMapAddViewPresenter).Name, "166");
                helpProvider.Set(typeof(ObjectMapOptimisticConcurrencyViewPresenter).Name, "115");
                helpProvider.Set(typeof(ObjectMapElementsEditViewPresenter).Name, "169");
                helpProvider.Set(typeof(ObjectMapMonitoringViewPresenter).Name, "170");

                helpProvider.Set(typeof(DeviceObjectEditViewPresenter).Name, "171");
                helpProvider.Set(typeof(DeviceObjectOptimisticConcurrencyViewPresenter).Name, "115");

                // active directory
                helpProvider.Set(typeof(DomainUsersListViewPresenter).Name, "173");

                helpProvider.Set(typeof(OrganizationListViewPresenter).Name, "174");
                helpProvider.Set(typeof(OrganizationDetailsViewPresenter).Name, "175");
                helpProvider.Set(typeof(OrganizationEditViewPresenter).Name, "175");
                helpProvider.Set(typeof(OrganizationAddViewPresenter).Name, "175");

                // All organization assignment presenters, both assign dialogs and assigned lists,
                // share the organization record topic.
                helpProvider.Set(typeof(OrganizationAccessCredentialAssignViewPresenter).Name, "175");
                helpProvider.Set(typeof(OrganizationAccessCredentialAssignedListViewPresenter).Name, "175");

                helpProvider.Set(typeof(OrganizationAccessUserPersonAssignViewPresenter).Name, "175");
                helpProvider.Set(typeof(OrganizationAccessUserPersonAssignedListViewPresenter).Name, "175");

                helpProvider.Set(typeof(OrganizationAccessUserAssetAssignViewPresenter).Name, "175");
                helpProvider.Set(typeof(OrganizationAccessUserAssetAssignedListViewPresenter).Name, "175");

                helpProvider.Set(typeof(OrganizationAccessUserGroupAssignViewPresenter).Name, "175");
                helpProvider.Set(typeof(OrganizationAccessUserGroupAssignedListViewPresenter).Name, "175");

                helpProvider.Set(typeof(OrganizationAccessRightsAssignViewPresenter).Name, "175");
                helpProvider.Set(typeof(OrganizationAccessRightsAssignedListViewPresenter).Name, "175");

                helpProvider.Set(typeof(OrganizationAccessControllerAssignViewPresenter).Name, "175");
                helpProvider.Set(typeof(OrganizationAccessControllerAssignedListViewPresenter).Name, "175");

                helpProvider.Set(typeof(OrganizationNetworkAssignViewPresenter).Name, "175");
                helpProvider.Set(typeof(OrganizationNetworkAssignedListViewPresenter).Name, "175");

                helpProvider.Set(typeof(OrganizationCommunicationServerAssignViewPresenter).Name, "175");
                helpProvider.Set(typeof(OrganizationCommunicationServerAssignedListViewPresenter).Name, "175");

                helpProvider.Set(typeof(OrganizationCalendarAssignViewPresenter).Name, "175");
                helpProvider.Set(typeof(OrganizationCalendarAssignedListViewPresenter).Name, "175");

                helpProvider.Set(typeof(OrganizationScheduleAssignViewPresenter).Name, "175");
                helpProvider.Set(typeof(OrganizationScheduleAssignedListViewPresenter).Name, "175");

                helpProvider.Set(typeof(OrganizationObjectMapAssignViewPresenter).Name, "175");
                helpProvider.Set(typeof(OrganizationObjectMapAssignedListViewPresenter).Name, "175");

                helpProvider.Set(typeof(OrganizationAttendanceZoneAssignedListViewPresenter).Name, "175");

                helpProvider.Set(typeof(OrganizationCctvDeviceAssignedListViewPresenter).Name, "175");
                helpProvider.Set(typeof(OrganizationFingerprintDeviceAssignedListViewPresenter).Name, "175");

                // Card number reading presenters from different classes share or differ in topic
                // exactly as listed. The batch reader shares its value with the list reader mapped
                // further down.
                helpProvider.Set(typeof(VisoCredentialAuthenticationFactorCardNumberReadViewPresenter).Name, "195");
                helpProvider.Set(typeof(VisoCredentialAuthenticationFactorCardNumberListReadViewPresenter).Name, "195");
                helpProvider.Set(typeof(BatchCredentialAuthenticationFactorCardNumberReadViewPresenter).Name, "272");

                helpProvider.Set(typeof(PowerSupplyListViewPresenter).Name, "216");
                helpProvider.Set(typeof(PowerSupplyAddViewPresenter).Name, "217");
                helpProvider.Set(typeof(PowerSupplyEditViewPresenter).Name, "217");
                helpProvider.Set(typeof(PowerSupplyDetailsViewPresenter).Name, "217");
                helpProvider.Set(typeof(PowerSupplyBatteryStateViewPresenter).Name, "459");

                helpProvider.Set(typeof(DisplayListViewPresenter).Name,"229");
                helpProvider.Set(typeof(DisplayAddViewPresenter).Name,"230");
                helpProvider.Set(typeof(DisplayEditViewPresenter).Name,"230");
                helpProvider.Set(typeof(DisplayDetailsViewPresenter).Name,"230");
                helpProvider.Set(typeof(DisplayLineListViewPresenter).Name, "231");
                helpProvider.Set(typeof(DisplayLineEditViewPresenter).Name, "348");
                
                helpProvider.Set(typeof(AutomationPointListViewPresenter).Name,"236");
                helpProvider.Set(typeof(AutomationPointAddViewPresenter).Name,"237");
                helpProvider.Set(typeof(AutomationPointEditViewPresenter).Name,"237");
                helpProvider.Set(typeof(AutomationPointDetailsViewPresenter).Name,"237");

                helpProvider.Set(typeof(EventListViewPresenter).Name, "254");
                helpProvider.Set(typeof(UserEventAddViewPresenter).Name, "297");
                helpProvider.Set(typeof(EventEditViewPresenter).Name, "297");
                helpProvider.Set(typeof(EventDetailsViewPresenter).Name, "297");
                helpProvider.Set(typeof(EventActionListViewPresenter).Name, "298");
                helpProvider.Set(typeof(EventActionAddViewPresenter).Name, "299");
                helpProvider.Set(typeof(EventActionEditViewPresenter).Name, "299");

                helpProvider.Set(typeof(AuthenticationPolicyListViewPresenter).Name, "255");
                helpProvider.Set(typeof(AuthenticationPolicyAddViewPresenter).Name, "256");
                helpProvider.Set(typeof(AuthenticationPolicyEditViewPresenter).Name, "256");
                helpProvider.Set(typeof(AuthenticationPolicyDetailsViewPresenter).Name, "256");
                helpProvider.Set(typeof(PolicyListViewPresenter).Name, "257");
                helpProvider.Set(typeof(PolicyAddViewPresenter).Name, "258");
                helpProvider.Set(typeof(PolicyEditViewPresenter).Name, "258");

                helpProvider.Set(typeof(CredentialAuthenticationFactorTypeListViewPresenter).Name, "259");
                helpProvider.Set(typeof(CredentialAuthenticationFactorTypeAddViewPresenter).Name, "260");
                helpProvider.Set(typeof(CredentialAuthenticationFactorTypeEditViewPresenter).Name, "260");
                helpProvider.Set(typeof(CredentialAuthenticationFactorTypeDetailsViewPresenter).Name, "260");

                helpProvider.Set(typeof(AccessUserPersonAccessRightsAssignedListViewPresenter).Name, "204");
                helpProvider.Set(typeof(AccessUserPersonAccessRightsAssignViewPresenter).Name, "205");
                helpProvider.Set(typeof(AccessUserAssetAccessRightsAssignedListViewPresenter).Name, "238");
                helpProvider.Set(typeof(AccessUserAssetAccessRightsAssignViewPresenter).Name, "239");

                helpProvider.Set(typeof(AccessUserVisitorListViewPresenter).Name, "261");
                helpProvider.Set(typeof(AccessUserVisitorAddViewPresenter).Name, "262");
                helpProvider.Set(typeof(AccessUserVisitorEditViewPresenter).Name, "262");
                helpProvider.Set(typeof(AccessUserVisitorDetailsViewPresenter).Name, "262");
                helpProvider.Set(typeof(AccessUserVisitorAccessCredentialAssignedListViewPresenter).Name, "263");
                helpProvider.Set(typeof(AccessUserVisitorAccessCredentialAssignViewPresenter).Name, "264");
                helpProvider.Set(typeof(AccessUserVisitorAccessRightsAssignedListViewPresenter).Name, "265");
                helpProvider.Set(typeof(AccessUserVisitorAccessUserAssetAssignViewPresenter).Name, "266");
                helpProvider.Set(typeof(AccessUserVisitorAccessUserAssetAssignedListViewPresenter).Name, "267");
                helpProvider.Set(typeof(AccessUserVisitorAccessUserAssetAssignViewPresenter).Name, "268");

                helpProvider.Set(typeof(CredentialAuthenticationFactorCardNumberListReadViewPresenter).Name, "272");
                helpProvider.Set(typeof(CredentialAuthenticationFactorCardNumberWriteViewPresenter).Name, "269");
                helpProvider.Set(typeof(BatchCardNumberWriteViewPresenter).Name, "273");

                helpProvider.Set(typeof(AccessDoorGroupListViewPresenter).Name, "274");
                helpProvider.Set(typeof(AccessDoorGroupAddViewPresenter).Name, "275");
                helpProvider.Set(typeof(AccessDoorGroupEditViewPresenter).Name, "275");
                helpProvider.Set(typeof(AccessDoorGroupDetailsViewPresenter).Name, "275");
                helpProvider.Set(typeof(AccessDoorAllowedUsersViewPresenter).Name, "419");

                helpProvider.Set(typeof(AutomationPointGroupListViewPresenter).Name, "276");
                helpProvider.Set(typeof(AutomationPointGroupAddViewPresenter).Name, "277");
                helpProvider.Set(typeof(AutomationPointGroupEditViewPresenter).Name, "277");
                helpProvider.Set(typeof(AutomationPointGroupDetailsViewPresenter).Name, "277");

                helpProvider.Set(typeof(AccessRightGroupListViewPresenter).Name, "278");
                helpProvider.Set(typeof(AccessRightGroupAddViewPresenter).Name, "279");
                helpProvider.Set(typeof(AccessRightGroupEditViewPresenter).Name, "279");
                helpProvider.Set(typeof(AccessRightGroupDetailsViewPresenter).Name, "279");
                helpProvider.Set(typeof(AccessRightGroupRightsAssignedListViewPresenter).Name, "280");
                helpProvider.Set(typeof(AccessRightGroupRightsAssignViewPresenter).Name, "281");

                helpProvider.Set(typeof(VisoFingerprintDeviceListViewPresenter).Name, "282");
                helpProvider.Set(typeof(FingerprintDeviceAddViewPresenter).Name, "283");
                helpProvider.Set(typeof(FingerprintDeviceEditViewPresenter).Name, "283");
                helpProvider.Set(typeof(FingerprintDeviceDetailsViewPresenter).Name, "283");

                helpProvider.Set(typeof(FingerprintConfigurationSynchronizationViewPresenter).Name, "284");
                helpProvider.Set(typeof(ControllerInitializationViewPresenter).Name, "285");

                helpProvider.Set(typeof(AccessControllerSetClockViewPresenter).Name, "286");
                helpProvider.Set(typeof(AccessControllerChangeKeyViewPresenter).Name, "287");
                helpProvider.Set(typeof(AccessControllerSetLicenseViewPresenter).Name, "288");

                helpProvider.Set(typeof(AttendanceZoneListViewPresenter).Name, "304");
                helpProvider.Set(typeof(AttendanceZoneAddViewPresenter).Name, "305");
                helpProvider.Set(typeof(AttendanceZoneEditViewPresenter).Name, "305");
                helpProvider.Set(typeof(AttendanceZoneDetailsViewPresenter).Name, "305");
                helpProvider.Set(typeof(AttendanceZoneEntryAccessPointAssignedListViewPresenter).Name, "306");
                helpProvider.Set(typeof(AttendanceZoneEntryAccessPointAssignViewPresenter).Name, "307");
                helpProvider.Set(typeof(AttendanceZoneExitAccessPointAssignedListViewPresenter).Name, "308");
                helpProvider.Set(typeof(AttendanceZoneExitAccessPointAssignViewPresenter).Name, "309");
                helpProvider.Set(typeof(AttendanceMonitorViewPresenter).Name, "310");
                helpProvider.Set(typeof(AttendanceReportViewPresenter).Name, "311");

                helpProvider.Set(typeof(TAStatusMonitorViewPresenter).Name, "315");

                helpProvider.Set(typeof(StartPageViewPresenter).Name, "316");

                helpProvider.Set(typeof(FactorsCreateWizardViewPresenter).Name, "320");
                helpProvider.Set(typeof(CredentialAuthenticationFactorFindViewPresenter).Name, "321");

                helpProvider.Set(typeof(AccessControllerCreateWizardViewPresenter).Name, "322");

                helpProvider.Set(typeof(EntryCreateWizardViewPresenter).Name, "323");

                helpProvider.Set(typeof(CommunicationServerSelectViewPresenter).Name, "324");
                helpProvider.Set(typeof(LicensingServerSelectViewPresenter).Name, "325");

                helpProvider.Set(typeof(CustomFieldDefinitionListViewPresenter).Name, "326");
                helpProvider.Set(typeof(CustomFieldDefinitionAddViewPresenter).Name, "327");
                helpProvider.Set(typeof(CustomFieldDefinitionEditViewPresenter).Name, "327");
                helpProvider.Set(typeof(CustomFieldDefinitionDetailsViewPresenter).Name, "327");

                helpProvider.Set(typeof(CompositeCommandListViewPresenter).Name, "328");
                helpProvider.Set(typeof(CompositeCommandAddViewPresenter).Name, "352");
                helpProvider.Set(typeof(CompositeCommandEditViewPresenter).Name, "352");
                helpProvider.Set(typeof(CompositeCommandDetailsViewPresenter).Name, "352");
                helpProvider.Set(typeof(CompositeCommandRemoteCommandListViewPresenter).Name, "330");
                helpProvider.Set(typeof(CompositeCommandControlCommandListViewPresenter).Name, "331");
                helpProvider.Set(typeof(CompositeCommandControlCommandAddViewPresenter).Name, "370");
                helpProvider.Set(typeof(CompositeCommandControlCommandEditViewPresenter).Name, "370");

                helpProvider.Set(typeof(RacsSystemSettingsEditViewPresenter).Name, "334");

                helpProvider.Set(typeof(EventLogViewLayoutAddViewPresenter).Name, "339");

                helpProvider.Set(typeof(DomainUsersListViewPresenter).Name, "341");

                helpProvider.Set(typeof(AccessRightsAccessCredentialAssignViewPresenter).Name, "363");

                helpProvider.Set(typeof(AccessRightGroupAccessCredentialAssignViewPresenter).Name, "336");

                helpProvider.Set(typeof(AccessPreviewViewPresenter).Name, "201");

                helpProvider.Set(typeof(OperatorFavouriteCommandEditViewPresenter).Name, "316");

                // The virtual controller presenters follow the list plus shared record pattern.
                // The add presenter carries no Server in its name, yet it shares the record topic.
                helpProvider.Set(typeof(VirtualControllerServerServerListViewPresenter).Name,"379");
                helpProvider.Set(typeof(VirtualControllerServerDetailsViewPresenter).Name,"380");
                helpProvider.Set(typeof(VirtualControllerAddViewPresenter).Name,"380");
                helpProvider.Set(typeof(VirtualControllerServerEditViewPresenter).Name,"380");

                helpProvider.Set(typeof(RacsNetDeviceDetailsViewPresenter).Name, "381");
                helpProvider.Set(typeof(RacsNetDeviceObjectListViewPresenter).Name, "382");
                helpProvider.Set(typeof(RacsNetDeviceObjectEditViewPresenter).Name, "383");
                helpProvider.Set(typeof(RacsNetDeviceListViewPresenter).Name, "384");
                helpProvider.Set(typeof(RacsNetDeviceAddViewPresenter).Name, "385");
                helpProvider.Set(typeof(RacsNetDeviceInitializationViewPresenter).Name, "386");

                helpProvider.Set(typeof(ProductListViewPresenter).Name, "387");
                helpProvider.Set(typeof(ProductAddViewPresenter).Name, "388");
                helpProvider.Set(typeof(ProductEditViewPresenter).Name, "388");
                helpProvider.Set(typeof(ProductDetailsViewPresenter).Name, "388");

                helpProvider.Set(typeof(FeederListViewPresenter).Name, "399");
                helpProvider.Set(typeof(FeederAddViewPresenter).Name, "399");
                helpProvider.Set(typeof(FeederEditViewPresenter).Name, "399");

                helpProvider.Set(typeof(PosTerminalListViewPresenter).Name, "389");

                helpProvider.Set(typeof(AccessControllerRemoteCommandViewPresenter).Name, "356");

                helpProvider.Set(typeof(PerimeterZoneListViewPresenter).Name, "357");
                helpProvider.Set(typeof(PerimeterZoneAddViewPresenter).Name, "372");
                helpProvider.Set(typeof(PerimeterZoneEditViewPresenter).Name, "372");
                helpProvider.Set(typeof(PerimeterZoneDetailsViewPresenter).Name, "372");
                helpProvider.Set(typeof(PerimeterZoneEntryAccessPointAssignedListViewPresenter).Name, "373");
                helpProvider.Set(typeof(PerimeterZoneEntryAccessPointAssignViewPresenter).Name, "374");
                helpProvider.Set(typeof(PerimeterZoneExitAccessPointAssignedListViewPresenter).Name, "375");
                helpProvider.Set(typeof(PerimeterZoneExitAccessPointAssignViewPresenter).Name, "376");
                helpProvider.Set(typeof(PerimeterZoneInternalAccessPointAssignedListViewPresenter).Name, "377");
                helpProvider.Set(typeof(PerimeterZoneInternalAccessPointAssignViewPresenter).Name, "378");

                helpProvider.Set(typeof(CalendarSelectViewPresenter).Name, "358");
                helpProvider.Set(typeof(ScheduleSelectViewPresenter).Name, "359");
                helpProvider.Set(typeof(AccessRightsSelectViewPresenter).Name, "360");
                helpProvider.Set(typeof(DeviceSelectViewPresenter).Name, "364");
                helpProvider.Set(typeof(EntryMonitorViewPresenter).Name, "295");
                helpProvider.Set(typeof(DoorsMonitorViewPresenter).Name, "365");

                helpProvider.Set(typeof(CctvProviderListViewPresenter).Name, "151");

                helpProvider.Set(typeof(VideoLinkEventAssignViewPresenter).Name, "368");

                helpProvider.Set(typeof(ImageLinkEventAssignViewPresenter).Name, "369");

                helpProvider.Set(typeof(CctvDeviceChannelPreviewViewPresenter).Name, "371");

                helpProvider.Set(typeof(OperatorActivityLogListViewPresenter).Name, "302");

                helpProvider.Set(typeof(AccessUserAssetTypeListViewPresenter).Name, "392");
                helpProvider.Set(typeof(AccessUserAssetTypeAddViewPresenter).Name, "393");
                helpProvider.Set(typeof(AccessUserAssetTypeEditViewPresenter).Name, "393");
                helpProvider.Set(typeof(AccessUserAssetTypeDetailsViewPresenter).Name, "393");

                // The hire virtual terminal presenters group their inputs, outputs and function
                // keys under one topic per kind, with list, add and edit sharing it.
                helpProvider.Set(typeof(HireVirtualTerminalListViewPresenter).Name, "394");
                helpProvider.Set(typeof(HireVirtualTerminalAddViewPresenter).Name, "395");
                helpProvider.Set(typeof(HireVirtualTerminalEditViewPresenter).Name, "395");
                helpProvider.Set(typeof(HireVirtualTerminalDetailsViewPresenter).Name, "395");

                helpProvider.Set(typeof(HireVirtualTerminalInputListViewPresenter).Name, "396");
                helpProvider.Set(typeof(HireVirtualTerminalInputAddViewPresenter).Name, "396");
                helpProvider.Set(typeof(HireVirtualTerminalInputEditViewPresenter).Name, "396");

                helpProvider.Set(typeof(HireVirtualTerminalOutputListViewPresenter).Name, "397");
                helpProvider.Set(typeof(HireVirtualTerminalOutputAddViewPresenter).Name, "397");
                helpProvider.Set(typeof(HireVirtualTerminalOutputEditViewPresenter).Name, "397");

                helpProvider.Set(typeof(HireVirtualTerminalFunctionKeyListViewPresenter).Name, "398");
                helpProvider.Set(typeof(HireVirtualTerminalFunctionKeyAddViewPresenter).Name, "398");
                helpProvider.Set(typeof(HireVirtualTerminalFunctionKeyEditViewPresenter).Name, "398");

                helpProvider.Set(typeof(AlarmZonesMonitorViewPresenter).Name, "400");

                helpProvider.Set(typeof(AutomationPointsMonitorViewPresenter).Name, "401");

                helpProvider.Set(typeof(AccessRightsAssignedAccessPersonsListViewPresenter).Name, "405");

                helpProvider.Set(typeof(CardTemplateListViewPresenter).Name, "406");
                helpProvider.Set(typeof(CardTemplateAddViewPresenter).Name, "410");
                helpProvider.Set(typeof(CardTemplateEditViewPresenter).Name, "410");
                helpProvider.Set(typeof(CardTemplateDetailsViewPresenter).Name, "407");
                helpProvider.Set(typeof(CardTemplateSelectViewPresenter).Name, "455");

                helpProvider.Set(typeof(HotelRoomsMonitorViewPresenter).Name, "411");

                helpProvider.Set(typeof(AccessZoneGroupLimitListViewPresenter).Name, "417");
                helpProvider.Set(typeof(AccessZoneGroupLimitAddViewPresenter).Name, "418");
                helpProvider.Set(typeof(AccessZoneGroupLimitEditViewPresenter).Name, "418");

                helpProvider.Set(typeof(AccessControllerDiscoveryViewPresenter).Name, "420");

                helpProvider.Set(typeof(CompositeCommandAssignedSchedulesListViewPresenter).Name, "425");

                helpProvider.Set(typeof(SmtpSettingListViewPresenter).Name, "426");
                helpProvider.Set(typeof(SmtpSettingDetailsViewPresenter).Name, "427");
                helpProvider.Set(typeof(SmtpSettingAddViewPresenter).Name, "427");
                helpProvider.Set(typeof(SmtpSettingEditViewPresenter).Name, "427");

                helpProvider.Set(typeof(AccessUserPersonSelectGroupViewPresenter).Name, "428");
                helpProvider.Set(typeof(AccessDoorAllowedCredentialsViewPresenter).Name, "429");

                helpProvider.Set(typeof(AlarmSystemVirtualTerminalListViewPresenter).Name, "434");
                helpProvider.Set(typeof(AlarmSystemVirtualTerminalAddViewPresenter).Name, "435");
                helpProvider.Set(typeof(AlarmSystemVirtualTerminalEditViewPresenter).Name, "435");
                helpProvider.Set(typeof(AlarmSystemVirtualTerminalDetailsViewPresenter).Name, "435");
                helpProvider.Set(typeof(AlarmSystemTerminalZonesEditViewPresenter).Name, "436");

                helpProvider.Set(typeof(TaEntryFormatListViewPresenter).Name, "437");
                helpProvider.Set(typeof(TaEntryFormatDetailsViewPresenter).Name, "437");
                helpProvider.Set(typeof(TaEntryFormatAddViewPresenter).Name, "438");
                helpProvider.Set(typeof(TaEntryFormatEditViewPresenter).Name, "438");

                helpProvider.Set(typeof(TrialLicenseOrderViewPresenter).Name, "439");

                helpProvider.Set(typeof(AccessUsersDetailedReportViewPresenter).Name, "454");

                helpProvider.Set(typeof(SmsGateListViewPresenter).Name, "458");
                helpProvider.Set(typeof(SmsGateDetailsViewPresenter).Name, "458");
                helpProvider.Set(typeof(SmsGateAddViewPresenter).Name, "441");
                helpProvider.Set(typeof(SmsGateEditViewPresenter).Name, "441");

                helpProvider.Set(typeof(TcpSettingsListViewPresenter).Name, "442");
                helpProvider.Set(typeof(TcpSettingsDetailsViewPresenter).Name, "443");
                helpProvider.Set(typeof(TcpSettingsAddViewPresenter).Name, "443");
                helpProvider.Set(typeof(TcpSettingsEditViewPresenter).Name, "443");

                helpProvider.Set(typeof(HttpSettingsListViewPresenter).Name, "445");
                helpProvider.Set(typeof(HttpSettingsDetailsViewPresenter).Name, "444");
                helpProvider.Set(typeof(HttpSettingsAddViewPresenter).Name, "444");
                helpProvider.Set(typeof(HttpSettingsEditViewPresenter).Name, "444");

                helpProvider.Set(typeof(ObjectAlarmListViewPresenter).Name, "446");

                helpProvider.Set(typeof(RacsOperatorSessionListViewPresenter).Name, "447");

                // Reached only if every Set call above completed. Any failure jumps straight to
                // the catch block below.
                _logger.Info("Help index init: SUCCESS");

            }
            catch (Exception exc)
            {
                // Only the message is logged. Presenters whose Set calls had not run when the
                // exception occurred keep no topic.
                _logger.Error("Help index init: FAILED. Exception message: " + exc.Message);
            }
        }

        /// <summary>
        /// Expands a two-letter culture name read from the configuration into the full culture name
        /// written back through SetCultureName, and writes en-US when no culture is set. Any
        /// failure, including one from the proxy lookup, is logged and swallowed.
        /// </summary>
        private void ModifyConfigFileIfNeccessary()
        {
            try
            {
                var serverProxy = _serviceContainer.GetService<IServerProxy>();
                var configurationManager = serverProxy.GetService<IConfigurationManager>();

                string cultureName = configurationManager.GetCultureName();
                // IsNullOrEmpty is an extension call, so a null culture name reaches the else
                // branch instead of throwing.
                if (!cultureName.IsNullOrEmpty())
                {
                    // Only the exact lowercase two-letter values listed are rewritten. For example
                    // "pl" becomes "pl-PL", while a value that is already "pl-PL", or any other
                    // text, falls through to the default case and is left unchanged.
                    switch (cultureName)
                    {
                        case "en":
                            configurationManager.SetCultureName("en-US");
                            break;
                        case "pl":
                            configurationManager.SetCultureName("pl-PL");
                            break;
                        case "da":
                            configurationManager.SetCultureName("da-DA");
                            break;
                        case "sk":
                            configurationManager.SetCultureName("sk-SK");
                            break;
                        case "nl":
                            configurationManager.SetCultureName("nl-NL");
                            break;
                        case "pt":
                            configurationManager.SetCultureName("pt-PT");
                            break;
                        case "es":
                            configurationManager.SetCultureName("es-ES");
                            break;
                        case "no":
                            configurationManager.SetCultureName("no-NO");
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // An empty or missing culture name is replaced with en-US, so after Init the
                    // configuration always holds a non-empty culture name, unless this step
                    // failed.
                    configurationManager.SetCultureName("en-US");
                }

                _logger.Info("Check and modify if neccesary config file: SUCCESS");
            }
            catch (Exception ex)
            {
                _logger.Error("Check and modify if neccesary config file: FAILED. Exception message: " + ex.Message);
            }

        }

        /// <summary>
        /// Starts application.
        /// </summary>
        public bool Run()
        {
            // Logs the current server and database name, then starts the application controller.
            // It expects Init to have succeeded and Dispose not to have run.
            var serverProxy = _serviceContainer.GetService<IServerProxy>();
            IContextService contextService = serverProxy.GetService<IContextService>();
            string serverName = "unavailable";
            string dbName = "unavailable";
            // Without a context service both names stay "unavailable", so the log line is still
            // written instead of failing.
            if (contextService != null)
            {
                serverName = contextService.GetCurrentServerName();
                dbName = contextService.GetCurrentDatabaseName();
            }
            _logger.Info("Application running. Server name: {0}. Database instance: {1}.".FormatWith(serverName, dbName));
            // The controller's Run receives null as its argument, and its boolean result is
            // returned unchanged to the host.
            return GetApplicationController().Run(null);
        }

        /// <summary>
        /// Shuts down in a fixed order: it logs out any current operator, backs up the settings
        /// file, removes the main registrations, disposes the container and clears the field. If
        /// any step throws, the error is logged and the field keeps its container, so a later call
        /// starts over from the logout check.
        /// </summary>
        public void Dispose()
        {
            // After a successful call the field is null, so further calls to Dispose or Close do
            // nothing.
            if (_serviceContainer != null)
            {
                try
                {
                    var serverProxy = _serviceContainer.GetService<IServerProxy>();
                    var authorizationService = serverProxy.GetService<IAuthorizationService>();
                    // Logout is attempted only when the authorization service reports a current
                    // operator. The _currentOperator field of this class is left as it is.
                    if (authorizationService.CurrentOperator != null)
                    {
                        authorizationService.Logout();
                    }

                    // manage configuration backup
                    var configurationManager = serverProxy.GetService<IConfigurationManager>();
                    // The backup runs after logout and before the container is taken apart, while
                    // the server proxy is still registered and usable.
                    configurationManager.BackupSettingsFile();

                    // The registrations are removed explicitly before the container is disposed.
                    // The observable mapping manager is not in this list and goes only with the
                    // container's own Dispose.
                    _serviceContainer.RemoveService<IApp>();
                    _serviceContainer.RemoveService<IServerProxy>();
                    _serviceContainer.RemoveService<IApplicationController>();
                    _serviceContainer.RemoveService<IViewPresenterManager>();
                    _serviceContainer.RemoveService<IViewLoader>();
                    _serviceContainer.RemoveService<ICommandManager>();
                    _serviceContainer.RemoveService<ICommandTargetManager>();
                    _serviceContainer.RemoveService<ICommandPermissionManager>();
                    _serviceContainer.Dispose();
                    // Clearing the field is what turns later Dispose and Close calls into no-ops
                    // and makes GetApplicationController return null.
                    _serviceContainer = null;

                    _logger.Info("Application shutdown: SUCCESS.");
                }
                catch (Exception exc)
                {
                    // Only the exception message is logged. The remaining shutdown steps after the
                    // failing one are skipped.
                    _logger.Error("Application shutdown: ERROR. Reason - " + exc.Message);
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The null-conditional access returns null once Dispose has cleared the container. Callers
        /// that use the result without a check will then throw.
        /// </summary>
        private IApplicationController GetApplicationController()
        {
            return _serviceContainer?.GetService<IApplicationController>();
        }
        #endregion

        #region Methods

        public void Restart()
        {
           
        }

        /// <summary>
        /// Passes LastException, which the caller must set beforehand, to the controller and
        /// returns whatever object the controller produces.
        /// </summary>
        public object UnhandledExceptionOccured()
        {
            return GetApplicationController().ProcessUnhandledException(LastException);
        }


        /// <summary>
        /// Close has no steps of its own beyond Dispose, so the same retry and no-op behaviour
        /// applies.
        /// </summary>
        public void Close()
        {
            Dispose();
        }

        #endregion

        #region Fileds

        /// <summary>
        /// The logger is static, so every App instance writes under the same class logger.
        /// </summary>
        private static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Further command identifiers registered after the basic view commands, in registration order.
        /// </summary>
        private static readonly short[] RegisteredCommandIds =
        {
            1024, 1161, 1025, 2229, 2240, 2299, 2230, 2231, 1026, 1027,
            1028, 1029, 1030, 1031, 1033, 1034, 1172, 1174, 1035, 1036,
            1037, 2110, 2112, 2114, 1032, 52, 1038, 1039, 1146, 1040,
            1041, 1042, 2200, 2286, 2289, 2291, 1044, 1162, 1045, 2232,
            2233, 2234, 1046, 1047, 1048, 1049, 1050, 1051, 1053, 1054,
            1173, 1175, 1055, 1056, 1057, 2111, 2113, 2115, 1052, 2241,
            2300, 53, 1058, 1059, 1147, 1060, 1061, 1062, 2201, 2288,
            2290, 2292, 50, 51, 1076, 1078, 1077, 1079, 1080, 1081,
            1082, 1083, 1084, 1171, 2195, 2196, 1085, 1170, 1086, 1087,
            1123, 1090, 1152, 1092, 1093, 1094, 1096, 1097, 1098, 1156,
            1133, 1095, 1134, 1091, 1099, 1100, 1101, 54, 55, 56,
            57, 108, 1103, 1104, 1106, 1102, 1105, 1113, 1115, 1117,
            1118, 1065, 70, 71, 72, 1107, 1108, 1109, 1110, 1111,
            2243, 1114, 1167, 2165, 1155, 2260, 1168, 1066, 1067, 1068,
            1069, 1070, 1071, 1112, 1120, 1072, 2179, 1074, 1075, 1121,
            1122, 1124, 1125, 1126, 1127, 1128, 1129, 1130, 1131, 1132,
            1143, 1144, 1145, 1135, 1136, 1137, 1138, 1139, 1140, 1142,
            1148, 1150, 2280, 1151, 1154, 1163, 1164, 1169, 2016, 2010,
            2011, 2012, 2013, 2014, 2015, 2017, 2019, 2256, 2257, 2018,
            2124, 2126, 2127, 2129, 2261, 2130, 2297, 1158, 2020, 2021,
            2022, 2134, 2135, 2136, 2023, 2024, 2100, 2101, 2102, 2116,
            2117, 2118, 2120, 2125, 2198, 2199, 2222, 2223, 2143, 2247,
            2119, 2121, 2122, 2123, 2128, 2140, 2131, 2132, 2133, 2137,
            2138, 2139, 2258, 2141, 2142, 2144, 2145, 2146, 2147, 2148,
            2158, 2159, 2160, 2149, 2150, 2176, 2177, 2151, 2152, 2153,
            2154, 2155, 2156, 2157, 2163, 1116, 2162, 2226, 2227, 2161,
            2164, 2168, 2169, 2170, 2171, 2254, 2255, 2166, 2167, 2248,
            2249, 2250, 2251, 2252, 2253, 2269, 2172, 2174, 2175, 2197,
            2202, 2180, 2181, 2182, 2296, 2183, 2184, 2185, 2187, 2188,
            2193, 2194, 2203, 2205, 2206, 2207, 2208, 2209, 2211, 2215,
            2212, 2210, 2213, 2214, 2217, 2218, 2219, 2216, 2220, 2224,
            2225, 2235, 2238, 2236, 2237, 2298, 2239, 2244, 2246, 2259,
            2279, 2282, 2283, 2284, 2285, 2287, 2293, 2294, 2295, 2301,
            2302, 2304, 2303, 2305, 2306, 2307, 2309, 2310
        };

        /// <summary>
        /// The service container.
        /// </summary>
        private ServiceContainer _serviceContainer;

        /// <summary>
        /// The application UID.
        /// </summary>
        private Guid _applicationUid;

        /// <summary>
        /// Set only by OnOperatorLogin and read through CurrentOperator. It stays null when no
        /// operator has logged in.
        /// </summary>
        private Operator _currentOperator;

        #endregion
    }
}
