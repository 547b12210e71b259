/*
 * Registers the data-layer services of the application in a Unity container by mapping each
 * service interface to its implementing class. Most service registrations give the class a
 * container-controlled lifetime, so one instance is built on first resolve and then reused, and
 * they wrap it in an interface proxy. Some of those proxies also carry
 * RacsLimitValidatorInterceptionBehaviour, and the card template service alone carries
 * LicenseValidatorInterceptionBehaviour. The synchronization part wires a decorator, in which a
 * named inner partial configuration sender is wrapped by a logging sender that becomes the
 * default. The cache part registers name, person, credential and remote authorization helpers as
 * singletons, and it routes the event log entry getter through a virtual method so that a subclass
 * can swap it. Nothing is constructed here: Unity builds each object lazily when it is resolved,
 * so the order of these registrations does not set construction order.
 */
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Dratara.Application.Services.Data;
using Dratara.Racs.Application.Services;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Data.Cache;
using Dratara.Racs.Application.Services.Data.Cache.RemoteAuthorization;
using Dratara.Racs.Application.Services.Synchronization;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Application
{
    /// <summary>
    /// Контейнер зависимостей слоя данных.
    /// </summary>
    public class DataServicesExtension : UnityContainerExtension
    {
        /// <summary>
        /// Производит инициализацию контейнера.
        /// </summary>
        protected override void Initialize()
        {
            // ContainerControlledLifetimeManager keeps one AccessControllersService per container
            // once it is first resolved, and disposes it with the container if it is disposable.
            // InterfaceInterceptor makes Unity hand out a generated proxy that implements
            // IAccessControllerProxyService instead of the class itself, so only calls made
            // through that interface run the behaviour pipeline. A cast of the resolved object to
            // AccessControllersService fails, and calls the service makes on itself skip
            // RacsLimitValidatorInterceptionBehaviour. Unity applies this interception only when
            // its Interception extension is added to the container, and this method does not add
            // it.
            Container.RegisterType<IAccessControllerProxyService, AccessControllersService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            // Uses the same singleton-plus-proxy setup, but this registration adds no behaviour to
            // the proxy, so RacsLimitValidatorInterceptionBehaviour is not in the pipeline for
            // credential calls.
            Container.RegisterType<IAccessCredentialProxyService, AccessCredentialsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            // Doors, door groups, access points and automation points all get the limit validator.
            // The third injection member is what decides whether a service's calls are routed
            // through it.
            Container.RegisterType<IAccessDoorProxyService, AccessDoorsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            Container.RegisterType<IAccessDoorGroupProxyService, AccessDoorGroupsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            Container.RegisterType<IAccessPointProxyService, AccessPointsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            Container.RegisterType<IAutomationPointProxyService, AutomationPointsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            // Unlike the automation points above, automation point groups get a proxy without the
            // limit validator.
            Container.RegisterType<IAutomationPointGroupProxyService, AutomationPointGroupsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IAuthenticationPolicyProxyService, AuthenticationPoliciesService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            // Access rights and access rights groups are proxied without the limit validator.
            Container.RegisterType<IAccessRightsProxyService, AccessRightsesService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IAccessRightsGroupProxyService, AccessRightsGroupsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IAccessUserAssetProxyService, AccessUserAssetsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IAccessUserAssetTypeProxyService, AccessUserAssetTypesService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IAssetReturnControlZoneProxyService, AssetReturnControlZonesService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IGlobalAccessZoneProxyService, GlobalAccessZonesService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IAccessUserGroupProxyService, AccessUserGroupsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            // Persons carry the limit validator, while the user groups, assets and asset types
            // registered just above do not.
            Container.RegisterType<IAccessUserPersonProxyService, AccessUserPersonsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            Container.RegisterType<IVisitProxyService, VisitsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            // Access zones carry the limit validator, unlike the visits registered just above.
            Container.RegisterType<IAccessZoneProxyService, AccessZonesService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            Container.RegisterType<IPowerSupplyProxyService, PowerSupplysService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            Container.RegisterType<IMainBoardProxyService, MainBoardsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            // Alarm zones carry the limit validator, while the main boards above and the calendars
            // below do not.
            Container.RegisterType<IAlarmZoneProxyService, AlarmZonesService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            Container.RegisterType<ICalendarProxyService, CalendarsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<ICommunicationProcessProxyService, CommunicationProcessService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            // Communication servers carry the limit validator, while the communication processes
            // registered just above do not.
            Container.RegisterType<ICommunicationServerProxyService, CommunicationServerService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            Container.RegisterType<ICctvDeviceProxyService, CctvDeviceService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<ICustomFieldDefinitionProxyService, CustomFieldDefinitionsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IFingerprintDeviceProxyService, FingerprintDeviceService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            // This registration has a lifetime but no interceptor, so callers receive the
            // CommandsService instance itself and no behaviour runs around its calls. A cast to
            // the concrete class therefore works here, unlike for the proxied services.
            Container.RegisterType<ICommandsService, CommandsService>(
                                    new ContainerControlledLifetimeManager());

            Container.RegisterType<ICompositeCommandProxyService, CompositeCommandsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            // The context, device and firmware services below follow the same plain singleton
            // pattern, with no proxy generated.
            Container.RegisterType<IContextService, ContextService>(new ContainerControlledLifetimeManager());

            // Credential authentication factor types and credential data inputs both carry the
            // limit validator, while access credentials themselves do not.
            Container.RegisterType<ICredentialAuthenticationFactorTypeProxyService, CredentialAuthenticationFactorTypesService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            Container.RegisterType<ICredentialDataInputProxyService, CredentialDataInputsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            Container.RegisterType<IDeviceService, DeviceService>(new ContainerControlledLifetimeManager());

            Container.RegisterType<IEventLogProxyService, EventLogsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IFirmwaresService, FirmwaresService>(new ContainerControlledLifetimeManager());

            // IFunctionService lacks the ProxyService suffix yet is still proxied. The name of an
            // interface therefore does not tell whether interception applies; only the injection
            // members passed in the registration decide it.
            Container.RegisterType<IFunctionService, FunctionService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IFunctionGroupProxyService, FunctionGroupsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            // Object maps and their custom element types both carry the limit validator.
            Container.RegisterType<IObjectMapProxyService, ObjectMapService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            Container.RegisterType<IObjectMapElementCustomTypeProxyService, ObjectMapElementCustomTypeService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            // Attendance zones, lists and long running tasks are plain singletons. No proxy is
            // generated for them, even though two of these interfaces carry the ProxyService
            // suffix.
            Container.RegisterType<IAttendanceZoneProxyService, AttendanceZonesService>(new ContainerControlledLifetimeManager());

            Container.RegisterType<IListsService, ListsService>(new ContainerControlledLifetimeManager());

            Container.RegisterType<ILongRunningTaskProxyService, LongRunningTaskService>(new ContainerControlledLifetimeManager());

            Container.RegisterType<INetworkProxyService, NetworksService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IProductProxyService, ProductsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            // The card template service is the only one wrapped with
            // LicenseValidatorInterceptionBehaviour instead of the limit validator, so a different
            // behaviour sits in its proxy pipeline.
            Container.RegisterType<ICardTemplateProxyService, CardTemplateService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<LicenseValidatorInterceptionBehaviour>());

            // RacsSmtpSettingService is mapped twice: under IRacsSmtpSettingProxyService here and
            // under ISmtpSettingProxyService next. The two mappings use separate interface keys,
            // so neither replaces the other, and both interfaces resolve to this class.
            Container.RegisterType<IRacsSmtpSettingProxyService, RacsSmtpSettingService>(
                new ContainerControlledLifetimeManager(),
                new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<ISmtpSettingProxyService, RacsSmtpSettingService>(
                new ContainerControlledLifetimeManager(),
                new Interceptor<InterfaceInterceptor>());

            // RacsSmsGateService gets the same double mapping, under IRacsSmsGateProxyService here
            // and ISmsGateProxyService next. The lifetime and interception of each mapping are set
            // separately, so a change to one does not carry over to the other.
            Container.RegisterType<IRacsSmsGateProxyService, RacsSmsGateService>(
                new ContainerControlledLifetimeManager(),
                new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<ISmsGateProxyService, RacsSmsGateService>(
                new ContainerControlledLifetimeManager(),
                new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<ITcpSettingsProxyService, TcpSettingsService>(
                new ContainerControlledLifetimeManager(),
                new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IHttpSettingsProxyService, HttpSettingsService>(
                new ContainerControlledLifetimeManager(),
                new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IPrinterSettingsProxyService, PrinterSettingsService>(
                new ContainerControlledLifetimeManager(),
                new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IVoipAccountSettingProxyService, VoipAccountSettingService>(
                new ContainerControlledLifetimeManager(),
                new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<ITaEntryFormatProxyService, TaEntryFormatService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IPosTerminalProxyService, PosTerminalsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            // RacsOperatorsService is proxied without the limit validator, while the organizations
            // service registered further down carries it.
            Container.RegisterType<IRacsOperatorsService, RacsOperatorsService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IOperatorActivityLogProxyService, OperatorActivityLogsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            // Perimeter zones and organizations carry the limit validator, unlike the roles and
            // the operator activity log around them.
            Container.RegisterType<IPerimeterZoneProxyService, PerimeterZonesService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            Container.RegisterType<IRacsOrganizationsService, RacsOrganizationsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            Container.RegisterType<IRoleProxyService, RolesService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            // The remote authorization service is proxied here, while the remote authorization
            // view data cache and mapper in the cache region are plain singletons.
            Container.RegisterType<IRemoteAuthorizationProxyService, RemoteAuthorizationService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IScheduleProxyService, SchedulesService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            // Synchronization, system objects, session, system parameters and system information
            // are plain singletons with no proxy, so callers get the class instances directly.
            Container.RegisterType<ISynchronizationService, SynchronizationService>(new ContainerControlledLifetimeManager());

            Container.RegisterType<ISystemObjectsService, SystemObjectsService>(new ContainerControlledLifetimeManager());

            Container.RegisterType<ITimeAttendanceModeProxyService, TimeAttendanceModesService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<ISessionService, SessionService>(new ContainerControlledLifetimeManager());

            Container.RegisterType<ISystemParametersService, SystemParametersService>(new ContainerControlledLifetimeManager());

            Container.RegisterType<ISystemInformationProxyService, SystemInformationService>(new ContainerControlledLifetimeManager());

            // The virtual controller, virtual terminal, floor, alarm and Kone-named services from
            // here to the end of this list are proxied singletons. Among them, only the key
            // depositor terminal adds the limit validator.
            Container.RegisterType<IVirtualControllerServerProxyService, VirtualControllerServersService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IVirtualControllerProxyService, VirtualControllersService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IVirtualTerminalProxyService, VirtualTerminalsService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IHireVirtualTerminalProxyService, HireVirtualTerminalsService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IPortVirtualTerminalProxyService, PortVirtualTerminalsService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IPortProfileProxyService, PortProfilesService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IPortTemplateProxyService, PortTemplatesService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IPortMasterGroupProxyService, PortMasterGroupsService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IAlarmSystemVirtualTerminalProxyService, AlarmSystemVirtualTerminalService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IFireProtectionSystemVirtualTerminalProxyService, FireProtectionSystemVirtualTerminalService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IOtisVirtualTerminalProxyService, OtisVirtualTerminalsService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            // The key depositor terminal is the one virtual terminal whose calls pass through the
            // limit validator.
            Container.RegisterType<IKeyDepositorVirtualTerminalProxyService, KeyDepositorVirtualTerminalsService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            Container.RegisterType<IDirectoryServiceVirtualTerminalProxyService, DirectoryServiceVirtualTerminalsService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IZsrkVirtualTerminalProxyService, ZsrkVirtualTerminalService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IFloorProxyService, FloorsService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IAlarmProxyService, AlarmsService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IVisitZoneProxyService, VisitZonesService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IKoneAccessRightsProxyService, KoneAccessRightsService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IKonePersonCategoryProxyService, KonePersonCategoryService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IKoneHomeFloorProxyService, KoneHomeFloorsService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IKoneCallTypeProxyService, KoneCallTypesService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IKoneTimeZoneProxyService, KoneTimeZonesService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IKoneGroupControllerDopProxyService, KoneGroupControllerDopsService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IKoneTurnstileDisplayProxyService, KoneTurnstileDisplaysService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IKoneGroupControllerGroupProxyService, KoneGroupControllerGroupsService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IElevatorLiftProxyService, ElevatorLiftsService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IKoneVirtualControllersService, KoneVirtualControllersService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IUniversalDictionaryItemProxyService, UniversalDictionaryItemService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IDirectoryServiceAttributeProxyService, DirectoryServiceAttributeService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<ISecurityScenarioDefinitionProxyService, SecurityScenarioDefinitionService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IElevatorSystemFactorTypeMappingProxyService, ElevatorSystemFactorTypeMappingService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            #region Synchronization
            // The synchronization types are registered without a lifetime manager, so each resolve
            // builds a new object instead of reusing one per container.
            Container.RegisterType<IPartialConfigurationDataPreparer, OrganizationFilteredPartialConfigurationDataPreparer>();
            // The inner sender is registered under the name "partialConfigurationSender". A named
            // registration does not replace the default one made below, and the wrapper asks for
            // this class by that exact name. If the two strings stop matching, resolving the
            // wrapper fails, because an interface with no mapping under the requested name cannot
            // be built.
            Container.RegisterType<IPartialConfigurationSender, PartialConfigurationSender>("partialConfigurationSender");
            // The activity logger is the second constructor argument of the wrapper registered
            // next, and it is resolved through this default mapping.
            Container.RegisterType<IPartialConfigurationSenderOperatorActivityLogger, PartialConfigurationSenderOperatorActivityLogger>();
            // The default, unnamed IPartialConfigurationSender is
            // OperatorActivityLoggingPartialConfigurationSender. InjectionConstructor makes Unity
            // use the constructor whose parameter types are IPartialConfigurationSender and
            // IPartialConfigurationSenderOperatorActivityLogger. It resolves the first argument by
            // name, so the wrapper receives PartialConfigurationSender rather than another
            // wrapper, which an unnamed resolve would keep producing. For example, resolving
            // IPartialConfigurationSender yields the wrapper, built with a new
            // PartialConfigurationSender and a new
            // PartialConfigurationSenderOperatorActivityLogger.
            Container.RegisterType<IPartialConfigurationSender, OperatorActivityLoggingPartialConfigurationSender>(
                new InjectionConstructor(
                    new ResolvedParameter<IPartialConfigurationSender>("partialConfigurationSender"),
                    new ResolvedParameter<IPartialConfigurationSenderOperatorActivityLogger>()));
            // PartialSynchronizator is transient as well. Any IPartialConfigurationSender that
            // Unity injects into it through default resolution is the logging wrapper, not the
            // bare sender.
            Container.RegisterType<IPartialSynchronizator, PartialSynchronizator>();
            #endregion

            #region Cache

            // The system object name cache is a container singleton, so every consumer shares one
            // cache instance and its contents for as long as the container lives.
            Container.RegisterType<ISystemObjectNameCache, OperatorActivityLogObservableSystemObjectNameCache>(
                new ContainerControlledLifetimeManager());

            // This call runs inside the same Initialize pass, so an override of
            // InitializeFastEventLogInfoGetter in a subclass takes effect here. Its position among
            // the registrations does not affect resolution, because Unity resolves lazily.
            InitializeFastEventLogInfoGetter();

            // The person and credential info getters are singletons, so each is built once on
            // first resolve and then shared.
            Container.RegisterType<IAccessUserPersonInfoGetter, AccessUserPersonInfoGetter>(
                new ContainerControlledLifetimeManager());

            Container.RegisterType<IAccessCredentialInfoGetter, AccessCredentialInfoGetter>(
                new ContainerControlledLifetimeManager());

            // The remote authorization view data cache and its mapper are separate singletons, and
            // each resolve of either interface returns the one instance held by this container.
            Container.RegisterType<IRemoteAuthorizationViewDataCache, RemoteAuthorizationViewDataCache>(
                new ContainerControlledLifetimeManager());

            Container.RegisterType<IRemoteAuthorizationViewDataMapper, RemoteAuthorizationViewDataMapper>(
                new ContainerControlledLifetimeManager());

            #endregion Cache
        }

        /// <summary>
        /// Инициализация получения инфомации о журнале событий с кэшированием последнего значения
        /// </summary>
        protected virtual void InitializeFastEventLogInfoGetter()
        {
            // This mapping has no lifetime manager, so each resolve builds a new
            // FastEventLogEntryInfoGetter and any state it keeps lives only in that instance. An
            // override that skips the base call leaves IEventLogEntryInfoGetter unregistered
            // unless it maps the interface itself. A later RegisterType for the same interface
            // replaces this mapping.
            Container.RegisterType<IEventLogEntryInfoGetter, FastEventLogEntryInfoGetter>();
        }
    }
}
