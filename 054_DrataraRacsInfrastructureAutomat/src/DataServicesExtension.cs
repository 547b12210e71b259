/*
 * Registers the data services with a Unity container when the extension is added, since Unity
 * calls Initialize at that point. Each proxy service is one instance per container, wrapped by
 * interface interception so that calls made through the registered interface pass through a
 * behaviour pipeline, and some of them also get RacsLimitValidatorInterceptionBehaviour.
 * AccessUserVisitors receives the same person service instance when it is resolved from this
 * container. These interception settings take effect only if Unity's Interception extension is
 * also added to the container.
 */
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Application.Services;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Automation
{
    /// <summary>
    /// The data services the API reaches, registered as in the application: one instance per
    /// container, behind an interface proxy where the licence limits apply.
    /// </summary>
    public class DataServicesExtension : UnityContainerExtension
    {
        /// <summary>
        /// Registering the same interface again later, here or in another extension, replaces the
        /// mapping, because Unity keeps the last registration for an unnamed type.
        /// </summary>
        protected override void Initialize()
        {
            // The data services filter by the operator's data permissions.
            Container.RegisterType<IDataPermissionValidatorFactory, RacsDataPermissionValidatorFactory>();
            // No lifetime manager is given for these two, so Unity builds a new instance on every
            // resolve, unlike the services below.
            Container.RegisterType<IDataPermissionManager, DataPermissionManager>();

            // ContainerControlledLifetimeManager keeps one instance and disposes it with the
            // container if it is disposable; InterfaceInterceptor proxies only the interface, so
            // resolving AccessControllersService by its concrete type would return an
            // unintercepted object.
            Container.RegisterType<IAccessControllerProxyService, AccessControllersService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            // An interceptor with no InterceptionBehavior gives a proxy whose pipeline is empty,
            // so calls reach the service unchanged.
            Container.RegisterType<IAccessCredentialProxyService, AccessCredentialsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IAccessDoorProxyService, AccessDoorsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            Container.RegisterType<IAccessPointProxyService, AccessPointsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            Container.RegisterType<IAccessRightsProxyService, AccessRightsesService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IAccessUserAssetProxyService, AccessUserAssetsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            Container.RegisterType<IAccessUserGroupProxyService, AccessUserGroupsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            // AccessUserVisitors takes this interface, so when it is resolved from this container
            // its visitor inserts go through the limit behaviour like other person calls.
            Container.RegisterType<IAccessUserPersonProxyService, AccessUserPersonsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            Container.RegisterType<IAccessZoneProxyService, AccessZonesService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            Container.RegisterType<ICalendarProxyService, CalendarsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            // Schedules and CredentialDataInputs cast the service to its fuller service interface,
            // which the proxy interface derives from, so the proxy implements it too.
            Container.RegisterType<ICredentialDataInputProxyService, CredentialDataInputsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());

            // No limit behaviour here, unlike CredentialDataInputsService just above.
            Container.RegisterType<IScheduleProxyService, SchedulesService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            // Unlike its neighbours, ListsService has no interceptor, so resolving IListsService
            // returns the ListsService object itself.
            Container.RegisterType<IListsService, ListsService>(new ContainerControlledLifetimeManager());

            Container.RegisterType<IRacsOperatorsService, RacsOperatorsService>(new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>());

            // Organizations, like controllers, doors, points, persons, zones and credential data
            // inputs, go through the limit behaviour.
            Container.RegisterType<IRacsOrganizationsService, RacsOrganizationsService>(
                                    new ContainerControlledLifetimeManager(),
                                    new Interceptor<InterfaceInterceptor>(),
                                    new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());
        }
    }
}
