/*
 * Fills a Unity container with the data layer's service and repository mappings; Unity calls
 * Initialize when this extension is added to the container. Most repository interfaces get two
 * registrations. The first is a named mapping to the concrete repository, wrapped in an interface
 * interception proxy that runs the policy injection pipeline. The second is an unnamed default
 * mapping to a logging decorator whose constructor receives that named instance, the operator
 * activity logger and, for many of them, the data context factory. A plain Resolve of such an
 * interface builds the decorator around the proxied repository, while the named entries exist to
 * be pulled in by the decorators. A few interfaces instead get a bare mapping, a proxy without a
 * decorator, or a decorator around an unproxied repository, and three are registered through
 * protected virtual methods that a derived extension can replace.
 */
namespace Dratara.Racs.Application
{
    using Microsoft.Practices.Unity;
    using Microsoft.Practices.Unity.InterceptionExtension;
    using Dratara.Domain.Security;
    using Dratara.Domain.Security.Repositories;
    using Dratara.Domain.Common;
    using Dratara.Domain.Common.Repositories;
    using Dratara.Infrastructure.Cctv;
    using Dratara.Domain.Communication.Repositories;
    using Dratara.Infrastructure.Cctv.Persistance.Repositories;
    using Dratara.Infrastructure.Data.Core.CommandPermission;
    using Dratara.Infrastructure.Data.Core.DataPermission;
    using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
    using Dratara.Domain.EventLog.Repositories;
    using Dratara.Infrastructure.Fingerprint;
    using Dratara.Infrastructure.GraphicsMap.Persistance.Repositories;
    using Dratara.Domain.Core;
    using Dratara.Racs.Domain.MainModule;
    using Dratara.Racs.Domain.MainModule.Repositories;
    using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
    using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories;

    /// <summary>
    /// Adding an instance to a container through AddExtension or AddNewExtension makes Unity call
    /// Initialize against that container. A registration made here replaces any earlier one in the
    /// same container with the same interface and name, including one a caller made before adding
    /// the extension.
    /// </summary>
    public class DataRepositoriesExtension : UnityContainerExtension
    {
        /// <summary>
        /// Only records mappings. Apart from the constructor lookup each InjectionConstructor does
        /// when it is registered, nothing is built here. A mistyped key or a dependency with no
        /// registration therefore surfaces only at the first Resolve of the affected interface, as
        /// a resolution failure, not while the extension is being added.
        /// </summary>
        protected override void Initialize()
        {
            // Unnamed mappings for the permission services and the activity logger. Whatever
            // IOperatorActivityLogger maps to here is what each unnamed
            // ResolvedParameter<IOperatorActivityLogger>() further down receives, so changing this
            // one mapping changes the logger handed to every logging decorator.
            Container.RegisterType<IDataPermissionValidatorFactory, RacsDataPermissionValidatorFactory>();
            // No lifetime manager is passed, so Unity's default transient lifetime applies. Each
            // decorator that is resolved gets a newly built RacsOperatorActivityLogger rather than
            // a shared one.
            Container.RegisterType<IOperatorActivityLogger, RacsOperatorActivityLogger>();
            Container.RegisterType<ICommandPermissionValidator, RacsCommandPermissionValidator>();
            Container.RegisterType<IDataPermissionManager, DataPermissionManager>();


            // The string is only a key that ties this registration to the ResolvedParameter of the
            // decorator registered next, and keys compare exactly and case-sensitively.
            // InterfaceInterceptor makes the resolved object a generated proxy implementing
            // IAccessControllersRepository. PolicyInjectionBehavior runs whichever policy handlers
            // match a called method before the call reaches AccessControllersRepository. These
            // settings take effect when the container has Unity's Interception extension.
            Container.RegisterType<IAccessControllersRepository, AccessControllersRepository>(
                "accessControllersRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            // Unnamed, so this is the default: Resolve<IAccessControllersRepository>() returns the
            // decorator. The InjectionConstructor selects the decorator constructor taking
            // IAccessControllersRepository, IOperatorActivityLogger and IRacsDataContextFactory in
            // that order, and fills the first from the keyed proxy above. The result is a chain of
            // decorator, proxy, policy handlers, repository. The factory comes from the default
            // IRacsDataContextFactory mapping, which must exist in the container for this
            // decorator to resolve.
            Container.RegisterType<IAccessControllersRepository, OperatorActivityLoggingAccessControllersRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IAccessControllersRepository>("accessControllersRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Unity keys registrations by interface type plus name, so the same key string could
            // appear under two different interfaces without clashing. What must hold is that each
            // key matches the ResolvedParameter of its own decorator.
            Container.RegisterType<IAccessCredentialsRepository, AccessCredentialsRepository>(
                "accessCredentialsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            // The inner repository has to be named because it shares the decorator's interface.
            // Registered unnamed, it would be overwritten by this default mapping, and the
            // decorator's first argument would then ask Unity for the decorator again,
            // recursively.
            Container.RegisterType<IAccessCredentialsRepository, OperatorActivityLoggingAccessCredentialsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IAccessCredentialsRepository>("accessCredentialsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Under the default transient lifetime, each Resolve of the door decorator also builds
            // a new proxy and a new AccessDoorsRepository. Separate callers therefore never share
            // one repository instance through these mappings.
            Container.RegisterType<IAccessDoorsRepository, AccessDoorsRepository>(
                "accessDoorsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            // The Interceptor and InterceptionBehavior members are attached only to the keyed
            // registration above, and this decorator registration carries none. The proxy
            // therefore sits inside the decorator, not around it.
            Container.RegisterType<IAccessDoorsRepository, OperatorActivityLoggingAccessDoorsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IAccessDoorsRepository>("accessDoorsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // The door group decorator is built from two arguments only, the inner repository and
            // the logger, with no data context factory. The ResolvedParameter list must equal the
            // parameter types of a real constructor of that decorator, and registration throws if
            // none matches. Adding or dropping an argument here has to follow a matching change to
            // that constructor.
            Container.RegisterType<IAccessDoorGroupsRepository, AccessDoorGroupsRepository>(
                "accessDoorGroupsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IAccessDoorGroupsRepository, OperatorActivityLoggingAccessDoorGroupsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IAccessDoorGroupsRepository>("accessDoorGroupsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            // Access point registrations come from a protected virtual method, so a derived
            // extension can replace them without copying Initialize. Unity resolves lazily, so
            // where this call sits matters only when another registration in Initialize uses the
            // same interface and name; in that case the later one wins.
            this.RegisterAccessPointRepository();
            // Interface interception only sees calls made through the proxy. Calls that
            // AutomationPointsRepository makes to its own members go straight to the object and
            // skip the policy handlers.
            Container.RegisterType<IAutomationPointsRepository, AutomationPointsRepository>(
                "automationPointsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            // When the resolved decorator is called, its own code runs first. The policy handlers
            // run only when, and if, it calls into the inner proxy it was given.
            Container.RegisterType<IAutomationPointsRepository, OperatorActivityLoggingAutomationPointsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IAutomationPointsRepository>("automationPointsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Like the door groups, the automation point groups decorator takes only the inner
            // repository and the logger.
            Container.RegisterType<IAutomationPointGroupsRepository, AutomationPointGroupsRepository>(
                "automationPointGroupsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IAutomationPointGroupsRepository, OperatorActivityLoggingAutomationPointGroupsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IAutomationPointGroupsRepository>("automationPointGroupsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            // A keyed entry can also be resolved directly.
            // Resolve<IAuthenticationPoliciesRepository>("authenticationPoliciesRepository")
            // returns the proxied repository without the logging decorator, while the unnamed
            // Resolve returns the decorator wrapped around a fresh proxy.
            Container.RegisterType<IAuthenticationPoliciesRepository, AuthenticationPoliciesRepository>(
                "authenticationPoliciesRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IAuthenticationPoliciesRepository, OperatorActivityLoggingAuthenticationPoliciesRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IAuthenticationPoliciesRepository>("authenticationPoliciesRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // The key keeps the spelling accessRightsesRepository, matching the interface name.
            // Any consumer that resolves it by name must use exactly this string.
            Container.RegisterType<IAccessRightsesRepository, AccessRightsesRepository>(
                "accessRightsesRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            // If this key ever differed from the keyed registration above, Resolve of the
            // decorator would ask Unity for IAccessRightsesRepository under an unregistered name.
            // An interface cannot be built without a mapping, so resolution would fail.
            Container.RegisterType<IAccessRightsesRepository, OperatorActivityLoggingAccessRightsesRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IAccessRightsesRepository>("accessRightsesRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // The key accessRightGroupsRepository does not echo the class name
            // AccessRightsGroupRepository. Unity only needs it to equal the string in the
            // decorator's ResolvedParameter below.
            Container.RegisterType<IAccessRightsGroupRepository, AccessRightsGroupRepository>(
                "accessRightGroupsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IAccessRightsGroupRepository, OperatorActivityLoggingAccessRightsGroupRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IAccessRightsGroupRepository>("accessRightGroupsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Same three-argument pattern as the access controllers: a keyed proxied repository,
            // then an unnamed decorator fed with it, the logger and the data context factory.
            Container.RegisterType<IAccessUserAssetsRepository, AccessUserAssetsRepository>(
                "accessUserAssetsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IAccessUserAssetsRepository, OperatorActivityLoggingAccessUserAssetsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IAccessUserAssetsRepository>("accessUserAssetsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // User asset types use the two-argument decorator, without the data context factory.
            Container.RegisterType<IAccessUserAssetTypesRepository, AccessUserAssetTypesRepository>(
                "accessUserAssetTypesRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IAccessUserAssetTypesRepository, OperatorActivityLoggingAccessUserAssetTypesRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IAccessUserAssetTypesRepository>("accessUserAssetTypesRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            // A ResolvedParameter without a name, as used for the logger and the factory, asks for
            // the default registration of that type. The named one asks for this keyed proxy.
            Container.RegisterType<IAssetReturnControlZonesRepository, AssetReturnControlZonesRepository>(
                "assetReturnControlZonesRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IAssetReturnControlZonesRepository, OperatorActivityLoggingAssetReturnControlZonesRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IAssetReturnControlZonesRepository>("assetReturnControlZonesRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // The key allUsersAuthorizationZone is worded differently from the interface and class
            // names. It is arbitrary, but renaming it means changing this line and the decorator's
            // ResolvedParameter together, or resolving IGlobalAccessZonesRepository fails.
            Container.RegisterType<IGlobalAccessZonesRepository, GlobalAccessZonesRepository>(
                "allUsersAuthorizationZone",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IGlobalAccessZonesRepository, OperatorActivityLoggingGlobalAccessZonesRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IGlobalAccessZonesRepository>("allUsersAuthorizationZone"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Persons follow the three-argument pattern. Each Resolve of the decorator resolves
            // the data context factory through its default mapping, so whether decorators share
            // one factory instance depends on how IRacsDataContextFactory is registered, not on
            // these lines.
            Container.RegisterType<IAccessUserPersonsRepository, AccessUserPersonsRepository>(
                "accessUserPersonsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IAccessUserPersonsRepository, OperatorActivityLoggingAccessUserPersonsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IAccessUserPersonsRepository>("accessUserPersonsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // User groups use the same three-argument form.
            Container.RegisterType<IAccessUserGroupsRepository, AccessUserGroupsRepository>(
                "accessUserGroupsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IAccessUserGroupsRepository, OperatorActivityLoggingAccessUserGroupsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IAccessUserGroupsRepository>("accessUserGroupsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Access zones use the three-argument decorator.
            Container.RegisterType<IAccessZonesRepository, AccessZonesRepository>(
                "accessZonesRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IAccessZonesRepository, OperatorActivityLoggingAccessZonesRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IAccessZonesRepository>("accessZonesRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Alarm zones use the three-argument decorator as well. Unity passes the arguments in
            // the order they are listed: inner repository, logger, factory.
            Container.RegisterType<IAlarmZonesRepository, AlarmZonesRepository>(
                "alarmZonesRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IAlarmZonesRepository, OperatorActivityLoggingAlarmZonesRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IAlarmZonesRepository>("alarmZonesRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Calendars take the two-argument decorator, with no data context factory.
            Container.RegisterType<ICalendarsRepository, CalendarsRepository>(
                "calendarsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<ICalendarsRepository, OperatorActivityLoggingCalendarsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<ICalendarsRepository>("calendarsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            // Communication process uses the two-argument decorator.
            Container.RegisterType<ICommunicationProcessRepository, CommunicationProcessRepository>(
                "communicationProcessRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<ICommunicationProcessRepository, OperatorActivityLoggingCommunicationProcessRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<ICommunicationProcessRepository>("communicationProcessRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            // This key starts with a capital letter, unlike the earlier ones. Keys are
            // case-sensitive, so CommunicationServerRepository and communicationServerRepository
            // would be two separate registrations, and both places must use the same form.
            Container.RegisterType<ICommunicationServerRepository, CommunicationServerRepository>(
                "CommunicationServerRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<ICommunicationServerRepository, OperatorActivityLoggingCommunicationServerRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<ICommunicationServerRepository>("CommunicationServerRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // RegisterType<TFrom, TTo> requires TTo to derive from TFrom. The decorator class,
            // whose name uses the plural CctvDevices, must therefore implement
            // ICctvDeviceRepository, or this line does not compile.
            Container.RegisterType<ICctvDeviceRepository, CctvDeviceRepository>(
                "cctvDeviceRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<ICctvDeviceRepository, OperatorActivityLoggingCctvDevicesRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<ICctvDeviceRepository>("cctvDeviceRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Custom fields use the two-argument decorator.
            Container.RegisterType<ICustomFieldsRepository, CustomFieldsRepository>(
                "customFieldsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<ICustomFieldsRepository, OperatorActivityLoggingCustomFieldsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<ICustomFieldsRepository>("customFieldsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            // Fingerprint devices use the three-argument decorator.
            Container.RegisterType<IFingerprintDeviceRepository, FingerprintDeviceRepository>(
                "fingerprintDeviceRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IFingerprintDeviceRepository, OperatorActivityLoggingFingerprintDevicesRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IFingerprintDeviceRepository>("fingerprintDeviceRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Plain unnamed mapping: ICommandRepository gets no proxy and no decorator. Its calls
            // run no policy handlers and pass through no activity logging wrapper.
            Container.RegisterType<ICommandRepository, CommandRepository>();

            // The function repository mapping is delegated to a virtual method so a derived
            // extension can change it. An override that registers nothing leaves
            // IFunctionRepository without a mapping, and resolving it then fails.
            this.RegisterFunctionRepository();

            // Function groups are mapped plainly, like commands.
            Container.RegisterType<IFunctionGroupsRepository, FunctionGroupsRepository>();

            // Composite commands use a keyed proxied repository plus the three-argument decorator,
            // and the key is capitalized like the class name.
            Container.RegisterType<ICompositeCommandRepository, CompositeCommandRepository>(
                "CompositeCommandRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<ICompositeCommandRepository, OperatorActivityLoggingCompositeCommandsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<ICompositeCommandRepository>("CompositeCommandRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Credential authentication factor types use the two-argument decorator.
            Container.RegisterType<ICredentialAuthenticationFactorTypesRepository, CredentialAuthenticationFactorTypesRepository>(
                "credentialAuthenticationFactorTypesRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<ICredentialAuthenticationFactorTypesRepository, OperatorActivityLoggingCredentialAuthenticationFactorTypesRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<ICredentialAuthenticationFactorTypesRepository>("credentialAuthenticationFactorTypesRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            // Credential data inputs use the three-argument decorator.
            Container.RegisterType<ICredentialDataInputsRepository, CredentialDataInputsRepository>(
                "credentialDataInputsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<ICredentialDataInputsRepository, OperatorActivityLoggingCredentialDataInputsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<ICredentialDataInputsRepository>("credentialDataInputsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Named but without interception members, so the decorator receives the plain
            // DeviceRepository. Device calls run no policy handlers, only whatever the decorator
            // itself does.
            Container.RegisterType<IDeviceRepository, DeviceRepository>("deviceRepository");
            Container.RegisterType<IDeviceRepository, OperatorActivityLoggingDevicesRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IDeviceRepository>("deviceRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            // Event log registration goes through a virtual method, so a derived extension can
            // swap both of its registrations at once.
            this.RegisterEventLogRepository();

            // Firmwares get a plain mapping with no interception and no decorator.
            Container.RegisterType<IFirmwaresRepository, FirmwaresRepository>();

            // Object maps use the three-argument decorator.
            Container.RegisterType<IObjectMapRepository, ObjectMapRepository>(
                "objectMapRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IObjectMapRepository, OperatorActivityLoggingObjectMapsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IObjectMapRepository>("objectMapRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Object map element custom types use the two-argument decorator.
            Container.RegisterType<IObjectMapElementCustomTypeRepository, ObjectMapElementCustomTypeRepository>(
                "objectMapElementCustomTypeRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IObjectMapElementCustomTypeRepository, OperatorActivityLoggingObjectMapElementCustomTypesRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IObjectMapElementCustomTypeRepository>("objectMapElementCustomTypeRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            // Attendance zones use the three-argument decorator.
            Container.RegisterType<IAttendanceZonesRepository, AttendanceZonesRepository>(
                "attendanceZonesRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IAttendanceZonesRepository, OperatorActivityLoggingAttendanceZonesRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IAttendanceZonesRepository>("attendanceZonesRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Lists and long-running tasks are plain transient mappings, with no interception and
            // no logging decorator.
            Container.RegisterType<IListsRepository, ListsRepository>();

            Container.RegisterType<ILongRunningTaskRepository, LongRunningTaskRepository>();

            // Networks use the three-argument decorator.
            Container.RegisterType<INetworksRepository, NetworksRepository>(
                "networksRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<INetworksRepository, OperatorActivityLoggingNetworksRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<INetworksRepository>("networksRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Perimeter zones use the three-argument decorator.
            Container.RegisterType<IPerimeterZonesRepository, PerimeterZonesRepository>(
                "perimeterZonesRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IPerimeterZonesRepository, OperatorActivityLoggingPerimeterZonesRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IPerimeterZonesRepository>("perimeterZonesRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Products use the two-argument decorator.
            Container.RegisterType<IProductsRepository, ProductsRepository>(
                "productsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IProductsRepository, OperatorActivityLoggingProductsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IProductsRepository>("productsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            // Card templates use the two-argument decorator. The decorator class name drops the
            // Repository suffix, which matters only for the generic argument and the compile-time
            // check that the class implements ICardTemplatesRepository.
            Container.RegisterType<ICardTemplatesRepository, CardTemplatesRepository>(
                "cardTemplatesRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<ICardTemplatesRepository, OperatorActivityLoggingCardTemplatesDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<ICardTemplatesRepository>("cardTemplatesRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            Container.RegisterType<IPosTerminalsRepository, PosTerminalsRepository>(
                "posTerminalsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());

            // From the SMTP settings through the entry formats, each settings repository uses the
            // two-argument decorator. The SMS, TCP, HTTP, printer and VoIP keys are capitalized
            // while the SMTP and entry format keys are not, and each still has to match its own
            // decorator line.
            Container.RegisterType<ISmtpSettingsRepository, SmtpSettingsRepository>(
                "smtpSettingsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<ISmtpSettingsRepository, OperatorActivityLoggingSmtpSettingsDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<ISmtpSettingsRepository>("smtpSettingsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            Container.RegisterType<ISmsGateRepository, SmsGateRepository>(
                "SmsGateRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<ISmsGateRepository, OperatorActivityLoggingSmsGateDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<ISmsGateRepository>("SmsGateRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            // The capitalized key TcpSettingsRepository is repeated verbatim in the decorator's
            // ResolvedParameter below.
            Container.RegisterType<ITcpSettingsRepository, TcpSettingsRepository>(
                "TcpSettingsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<ITcpSettingsRepository, OperatorActivityLoggingTcpSettingsDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<ITcpSettingsRepository>("TcpSettingsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            Container.RegisterType<IHttpSettingsRepository, HttpSettingsRepository>(
                "HttpSettingsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IHttpSettingsRepository, OperatorActivityLoggingHttpSettingsDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IHttpSettingsRepository>("HttpSettingsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            Container.RegisterType<IPrinterSettingsRepository, PrinterSettingsRepository>(
                "PrinterSettingsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IPrinterSettingsRepository, OperatorActivityLoggingPrinterSettingsDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IPrinterSettingsRepository>("PrinterSettingsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            Container.RegisterType<IVoipAccountSettingsRepository, VoipAccountSettingsRepository>(
                "VoipAccountSettingsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IVoipAccountSettingsRepository, OperatorActivityLoggingVoipAccountSettingsDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IVoipAccountSettingsRepository>("VoipAccountSettingsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            // Entry formats go back to a lower-case key.
            Container.RegisterType<ITaEntryFormatsRepository, TaEntryFormatsRepository>(
                "taEntryFormatsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<ITaEntryFormatsRepository, OperatorActivityLoggingTaEntryFormatsDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<ITaEntryFormatsRepository>("taEntryFormatsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            Container.RegisterType<IPosTerminalsRepository, PosTerminalsRepository>(
                "posTerminalsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            // The POS terminal decorator takes all three arguments. Its first argument is whatever
            // is registered for IPosTerminalsRepository under posTerminalsRepository at the time
            // Resolve runs.
            Container.RegisterType<IPosTerminalsRepository, OperatorActivityLoggingPosTerminalsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IPosTerminalsRepository>("posTerminalsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // IRacsOperatorRepository maps to OperatorRepository under operatorRepository, then to
            // its three-argument decorator.
            Container.RegisterType<IRacsOperatorRepository, OperatorRepository>(
                "operatorRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IRacsOperatorRepository, OperatorActivityLoggingOperatorsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IRacsOperatorRepository>("operatorRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Unnamed intercepted mapping with no decorator:
            // Resolve<IOperatorActivityLogRepository>() hands back the policy proxy itself. Calls
            // on the activity log repository therefore pass through no logging decorator.
            Container.RegisterType<IOperatorActivityLogRepository, OperatorActivityLogRepository>(
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());

            // Organizations use the three-argument decorator.
            Container.RegisterType<IRacsOrganizationsRepository, OrganizationsRepository>(
                "organizationsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IRacsOrganizationsRepository, OperatorActivityLoggingOrganizationsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IRacsOrganizationsRepository>("organizationsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Power supplies use the three-argument decorator.
            Container.RegisterType<IPowerSuppliesRepository, PowerSuppliesRepository>(
                "powerSuppliesRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IPowerSuppliesRepository, OperatorActivityLoggingPowerSuppliesRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IPowerSuppliesRepository>("powerSuppliesRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Main boards use the three-argument decorator.
            Container.RegisterType<IMainBoardsRepository, MainBoardsRepository>(
                "mainBoardsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IMainBoardsRepository, OperatorActivityLoggingMainBoardsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IMainBoardsRepository>("mainBoardsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // The key rolesRepository is plural while the class is RoleRepository. Only the match
            // with the decorator's ResolvedParameter counts.
            Container.RegisterType<IRoleRepository, RoleRepository>(
                "rolesRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IRoleRepository, OperatorActivityLoggingRolesRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IRoleRepository>("rolesRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Remote authorizations use the two-argument decorator. The class
            // RemoteAuthorizationsRepository is plural while the interface and key are singular.
            Container.RegisterType<IRemoteAuthorizationRepository, RemoteAuthorizationsRepository>(
                "remoteAuthorizationRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IRemoteAuthorizationRepository, OperatorActivityLoggingRemoteAuthorizationRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IRemoteAuthorizationRepository>("remoteAuthorizationRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            // Schedules use the three-argument decorator.
            Container.RegisterType<ISchedulesRepository, SchedulesRepository>(
                "schedulesRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<ISchedulesRepository, OperatorActivityLoggingSchedulesRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<ISchedulesRepository>("schedulesRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Sessions, like devices, are keyed without interception, so the decorator wraps the
            // bare SessionRepository and no policy handlers run.
            Container.RegisterType<ISessionRepository, SessionRepository>("sessionRepository");
            Container.RegisterType<ISessionRepository, OperatorActivityLoggingSessionRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<ISessionRepository>("sessionRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            // System parameters follow the same unintercepted pattern as sessions, with a
            // two-argument decorator.
            Container.RegisterType<ISystemParametersRepository, SystemParametersRepository>("systemParametersRepository");
            Container.RegisterType<ISystemParametersRepository, OperatorActivityLoggingSystemParameterRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<ISystemParametersRepository>("systemParametersRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            // The system information, synchronization and system object repositories are plain
            // mappings, resolved straight to the concrete classes with no proxy and no decorator.
            Container.RegisterType<ISystemInformationRepository, SystemInformationRepository>();

            Container.RegisterType<ISynchronizationRepository, SynchronizationRepository>();

            Container.RegisterType<ISystemObjectRepository, SystemObjectRepository>();

            // Time attendance modes use the two-argument decorator.
            Container.RegisterType<ITimeAttendanceModesRepository, TimeAttendanceModesRepository>(
                "timeAttendanceModesRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<ITimeAttendanceModesRepository, OperatorActivityLoggingTimeAttendanceModesRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<ITimeAttendanceModesRepository>("timeAttendanceModesRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            // Virtual controller servers and virtual controllers both use the three-argument
            // decorator.
            Container.RegisterType<IVirtualControllerServersRepository, VirtualControllerServersRepository>(
                "virtualControllerServersRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IVirtualControllerServersRepository, OperatorActivityLoggingVirtualControllerServersRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IVirtualControllerServersRepository>("virtualControllerServersRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            Container.RegisterType<IVirtualControllersRepository, VirtualControllersRepository>(
                "virtualControllersRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IVirtualControllersRepository, OperatorActivityLoggingVirtualControllersRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IVirtualControllersRepository>("virtualControllersRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // The virtual terminal registrations from here through the directory service terminals
            // all use capitalized keys equal to their class names, and three-argument decorators.
            Container.RegisterType<IVirtualTerminalRepository, VirtualTerminalsRepository>(
                "VirtualTerminalsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IVirtualTerminalRepository, OperatorActivityLoggingVirtualTerminalsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IVirtualTerminalRepository>("VirtualTerminalsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            Container.RegisterType<IHireVirtualTerminalRepository, HireVirtualTerminalsRepository>(
                "HireVirtualTerminalsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IHireVirtualTerminalRepository, OperatorActivityLoggingHireVirtualTerminalsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IHireVirtualTerminalRepository>("HireVirtualTerminalsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            Container.RegisterType<IPortVirtualTerminalRepository, PortVirtualTerminalsRepository>(
                "PortVirtualTerminalsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IPortVirtualTerminalRepository, OperatorActivityLoggingPortVirtualTerminalsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IPortVirtualTerminalRepository>("PortVirtualTerminalsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // The key matches the concrete class PortProfilesRepository, while the interface is
            // the singular IPortProfileRepository.
            Container.RegisterType<IPortProfileRepository, PortProfilesRepository>(
                "PortProfilesRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IPortProfileRepository, OperatorActivityLoggingPortProfilesRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IPortProfileRepository>("PortProfilesRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            Container.RegisterType<IPortTemplateRepository, PortTemplatesRepository>(
                "PortTemplatesRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IPortTemplateRepository, OperatorActivityLoggingPortTemplatesRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IPortTemplateRepository>("PortTemplatesRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            Container.RegisterType<IPortMasterGroupRepository, PortMasterGroupsRepository>(
                "PortMasterGroupsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IPortMasterGroupRepository, OperatorActivityLoggingPortMasterGroupsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IPortMasterGroupRepository>("PortMasterGroupsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Alarm system virtual terminals use the three-argument decorator.
            Container.RegisterType<IAlarmSystemVirtualTerminalRepository, AlarmSystemVirtualTerminalsRepository>(
                "AlarmSystemVirtualTerminalsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IAlarmSystemVirtualTerminalRepository, OperatorActivityLoggingAlarmSystemVirtualTerminalsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IAlarmSystemVirtualTerminalRepository>("AlarmSystemVirtualTerminalsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            Container.RegisterType<IFireProtectionSystemVirtualTerminalRepository, FireProtectionSystemVirtualTerminalsRepository>(
                "FireProtectionSystemVirtualTerminalsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IFireProtectionSystemVirtualTerminalRepository, OperatorActivityLoggingFireProtectionSystemVirtualTerminalsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IFireProtectionSystemVirtualTerminalRepository>("FireProtectionSystemVirtualTerminalsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            Container.RegisterType<IOtisVirtualTerminalRepository, OtisVirtualTerminalsRepository>(
                "OtisVirtualTerminalsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IOtisVirtualTerminalRepository, OperatorActivityLoggingOtisVirtualTerminalsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IOtisVirtualTerminalRepository>("OtisVirtualTerminalsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            Container.RegisterType<IKeyDepositorVirtualTerminalRepository, KeyDepositorVirtualTerminalsRepository>(
                "KeyDepositorVirtualTerminalsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IKeyDepositorVirtualTerminalRepository, OperatorActivityLoggingKeyDepositorVirtualTerminalsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IKeyDepositorVirtualTerminalRepository>("KeyDepositorVirtualTerminalsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Directory service virtual terminals use the three-argument decorator.
            Container.RegisterType<IDirectoryServiceVirtualTerminalRepository, DirectoryServiceVirtualTerminalsRepository>(
                "DirectoryServiceVirtualTerminalsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IDirectoryServiceVirtualTerminalRepository, OperatorActivityLoggingDirectoryServiceVirtualTerminalsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IDirectoryServiceVirtualTerminalRepository>("DirectoryServiceVirtualTerminalsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Here the key and class name are both singular, as in ZsrkVirtualTerminalRepository.
            Container.RegisterType<IZsrkVirtualTerminalRepository, ZsrkVirtualTerminalRepository>(
                "ZsrkVirtualTerminalRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            // This decorator's InjectionConstructor lists only the inner repository and the data
            // context factory, so no IOperatorActivityLogger is resolved for it. The decorator
            // must have a constructor with exactly those two parameter types in that order.
            Container.RegisterType<IZsrkVirtualTerminalRepository, OperatorActivityLoggingZsrkVirtualTerminalRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IZsrkVirtualTerminalRepository>("ZsrkVirtualTerminalRepository"),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Floors and elevator lifts use the two-argument decorator.
            Container.RegisterType<IFloorsRepository, FloorsRepository>(
                "FloorsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IFloorsRepository, OperatorActivityLoggingFloorsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IFloorsRepository>("FloorsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            Container.RegisterType<IElevatorLiftRepository, ElevatorLiftRepository>(
                "ElevatorLiftRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IElevatorLiftRepository, OperatorActivityLoggingElevatorLiftsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IElevatorLiftRepository>("ElevatorLiftRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            // Alarms use the three-argument decorator.
            Container.RegisterType<IAlarmsRepository, AlarmsRepository>(
                "AlarmsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IAlarmsRepository, OperatorActivityLoggingAlarmsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IAlarmsRepository>("AlarmsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Visits and visit zones both use the three-argument decorator.
            Container.RegisterType<IVisitsRepository, VisitsRepository>(
                "VisitsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IVisitsRepository, OperatorActivityLoggingVisitsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IVisitsRepository>("VisitsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            Container.RegisterType<IVisitZonesRepository, VisitZonesRepository>(
                "VisitZonesRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IVisitZonesRepository, OperatorActivityLoggingVisitZonesRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IVisitZonesRepository>("VisitZonesRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // The home floor, call type, time zone, access right and person category repositories
            // in this run all use the three-argument pattern, with keys equal to their class
            // names.
            Container.RegisterType<IKoneHomeFloorsRepository, KoneHomeFloorsRepository>(
                "KoneHomeFloorsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IKoneHomeFloorsRepository, OperatorActivityLoggingKoneHomeFloorsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IKoneHomeFloorsRepository>("KoneHomeFloorsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            Container.RegisterType<IKoneCallTypesRepository, KoneCallTypesRepository>(
                "KoneCallTypesRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IKoneCallTypesRepository, OperatorActivityLoggingKoneCallTypesRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IKoneCallTypesRepository>("KoneCallTypesRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            Container.RegisterType<IKoneTimeZonesRepository, KoneTimeZonesRepository>(
                "KoneTimeZonesRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IKoneTimeZonesRepository, OperatorActivityLoggingKoneTimeZonesRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IKoneTimeZonesRepository>("KoneTimeZonesRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            Container.RegisterType<IKoneAccessRightsRepository, KoneAccessRightsRepository>(
                "KoneAccessRightsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IKoneAccessRightsRepository, OperatorActivityLoggingKoneAccessRightsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IKoneAccessRightsRepository>("KoneAccessRightsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            Container.RegisterType<IKonePersonCategoryRepository, KonePersonCategoryRepository>(
                "KonePersonCategoryRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IKonePersonCategoryRepository, OperatorActivityLoggingKonePersonCategoryRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IKonePersonCategoryRepository>("KonePersonCategoryRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Unnamed intercepted mapping with no decorator, like the activity log repository. The
            // default Resolve returns the policy proxy directly.
            Container.RegisterType<IKoneVirtualControllerRepository, KoneVirtualControllerRepository>(
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());

            // The group controller and turnstile display repositories use three-argument
            // decorators.
            Container.RegisterType<IKoneGroupControllerDopRepository, KoneGroupControllerDopRepository>(
                "KoneGroupControllerDopRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IKoneGroupControllerDopRepository, OperatorActivityLoggingKoneGroupControllerDopRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IKoneGroupControllerDopRepository>("KoneGroupControllerDopRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            Container.RegisterType<IKoneGroupControllerGroupRepository, KoneGroupControllerGroupRepository>(
                "KoneGroupControllerGroupRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IKoneGroupControllerGroupRepository, OperatorActivityLoggingKoneGroupControllerGroupRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IKoneGroupControllerGroupRepository>("KoneGroupControllerGroupRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            Container.RegisterType<IKoneTurnstileDisplayRepository, KoneTurnstileDisplayRepository>(
                "KoneTurnstileDisplayRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IKoneTurnstileDisplayRepository, OperatorActivityLoggingKoneTurnstileDisplayRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IKoneTurnstileDisplayRepository>("KoneTurnstileDisplayRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Universal dictionary items use the two-argument decorator.
            Container.RegisterType<IUniversalDictionaryItemsRepository, UniversalDictionaryItemsRepository>(
                "UniversalDictionaryItemsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IUniversalDictionaryItemsRepository, OperatorActivityLoggingUniversalDictionaryItemDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IUniversalDictionaryItemsRepository>("UniversalDictionaryItemsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            // The key DirectoryServiceAttributeRepository is singular, matching the class, while
            // the interface is plural. The decorator takes two arguments.
            Container.RegisterType<IDirectoryServiceAttributesRepository, DirectoryServiceAttributeRepository>(
                "DirectoryServiceAttributeRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IDirectoryServiceAttributesRepository, OperatorActivityLoggingDirectoryServiceAttributesDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IDirectoryServiceAttributesRepository>("DirectoryServiceAttributeRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );

            // The key SecurityScenarioDefinitionRepository is singular while the class and
            // interface are plural. The decorator takes three arguments.
            Container.RegisterType<ISecurityScenarioDefinitionsRepository, SecurityScenarioDefinitionsRepository>(
                "SecurityScenarioDefinitionRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<ISecurityScenarioDefinitionsRepository, OperatorActivityLoggingSecurityScenarioDefinitionsDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<ISecurityScenarioDefinitionsRepository>("SecurityScenarioDefinitionRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );

            // Elevator system factor type mappings use a singular key and the two-argument
            // decorator. This is the last registration made directly in Initialize.
            Container.RegisterType<IElevatorSystemFactorTypeMappingsRepository, ElevatorSystemFactorTypeMappingsRepository>(
                "ElevatorSystemFactorTypeMappingRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IElevatorSystemFactorTypeMappingsRepository, OperatorActivityLoggingElevatorSystemFactorTypeMappingsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IElevatorSystemFactorTypeMappingsRepository>("ElevatorSystemFactorTypeMappingRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );
        }

        /// <summary>
        /// The default maps IFunctionRepository straight to FunctionRepository, with no name, proxy
        /// or decorator. An override runs at the point where Initialize calls it and can choose
        /// another class or add interception.
        /// </summary>
        protected virtual void RegisterFunctionRepository()
        {
            Container.RegisterType<IFunctionRepository, FunctionRepository>();
        }

        /// <summary>
        /// The default registers the event log repository as a pair: the proxied EventLogRepository
        /// under the key eventLogRepository, and an unnamed two-argument decorator built around it.
        /// An override that keeps the decorator must use the same key on both registrations.
        /// </summary>
        protected virtual void RegisterEventLogRepository()
        {
            Container.RegisterType<IEventLogRepository, EventLogRepository>(
                "eventLogRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            // Only two ResolvedParameters here, the keyed proxy and the default logger, so the
            // decorator's constructor takes no data context factory.
            Container.RegisterType<IEventLogRepository, OperatorActivityLoggingEventLogsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IEventLogRepository>("eventLogRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>()
                    )
                );
        }

        /// <summary>
        /// The default registers access points as a proxied repository under accessPointsRepository
        /// plus the three-argument decorator, so IAccessPointsRepository resolves the same way as
        /// the access controllers.
        /// </summary>
        protected virtual void RegisterAccessPointRepository()
        {
            Container.RegisterType<IAccessPointsRepository, AccessPointsRepository>(
                "accessPointsRepository",
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<PolicyInjectionBehavior>());
            Container.RegisterType<IAccessPointsRepository, OperatorActivityLoggingAccessPointsRepositoryDecorator>(
                new InjectionConstructor(
                    new ResolvedParameter<IAccessPointsRepository>("accessPointsRepository"),
                    new ResolvedParameter<IOperatorActivityLogger>(),
                    new ResolvedParameter<IRacsDataContextFactory>()
                    )
                );
        }
    }
}
