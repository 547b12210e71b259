/*
 * Builds a Unity container with interception so that AccessControllersService is resolved behind
 * RacsLimitValidatorInterceptionBehaviour. The test expects that with no licence every controller
 * limit is zero. Inserting an enabled controller is therefore refused and stores nothing. A
 * disabled controller can be inserted, but enabling it is refused and leaves it disabled.
 */
using Dratara.Infrastructure.Data.Core;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Infrastructure.Data.EF.CodeFirst;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Licensing.Validation;
using Dratara.Racs.Application.Services;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories;
using Dratara.Racs.Infrastructure.Licensing;
using Xunit;

namespace Dratara.Racs.Infrastructure.Data.Tests
{
    public class LicenceLimitTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        public LicenceLimitTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void Without_a_licence_every_limit_is_zero_so_adding_a_controller_is_refused()
        {
            IUnityContainer container = new UnityContainer();
            // The Interception extension must be added before the interceptor registration below
            // can take effect.
            container.AddNewExtension<Interception>();
            container.RegisterInstance<IRacsDataContextFactory>(_database.ContextFactory);
            container.RegisterInstance<IDataContextFactory>(_database.ContextFactory);
            container.RegisterType<IDataPermissionValidatorFactory, RacsDataPermissionValidatorFactory>();
            container.RegisterType<IDataPermissionManager, DataPermissionManager>();
            container.RegisterType<IAccessControllersRepository, AccessControllersRepository>();
            // The licensing factory and validator are registered as singletons, so every resolve
            // shares one instance.
            container.RegisterType<ILicensingServiceFactory, RacsLicensingServiceFactory>(new ContainerControlledLifetimeManager());
            container.RegisterType<ILicenseValidator, RacsLicenseValidator>(new ContainerControlledLifetimeManager());
            container.RegisterType<ILicenseLimitValidator, RacsLicenseLimitValidator>();
            // The interface interceptor wraps the service so that the limit behaviour runs around
            // calls made through IAccessControllerProxyService.
            container.RegisterType<IAccessControllerProxyService, AccessControllersService>(new ContainerControlledLifetimeManager(),
                new Interceptor<InterfaceInterceptor>(), new InterceptionBehavior<RacsLimitValidatorInterceptionBehaviour>());
            var controllers = container.Resolve<IAccessControllerProxyService>();

            var refusal = Assert.Throws<LicenseLimitExceededException>(() =>
                controllers.Insert(new AccessController { Name = "Gate", Network = new Network { Name = "LAN" } }));

            Assert.Equal(0, container.Resolve<ILicenseLimitValidator>().GetObjectCountLimit(LicenseObjectName.AccessController));
            Assert.Contains("AccessController", refusal.Message);
            // Count stays 0, so the refused insert stored nothing.
            Assert.Equal(0, controllers.Count());

            // a disabled one is stored, but enabling it is refused as adding it would be
            var disabled = new AccessController { Name = "Spare", Disable = true, Network = new Network { Name = "LAN 2" } };
            // A disabled controller is inserted without a refusal.
            disabled.ID = controllers.Insert(disabled);
            var enabled = controllers.GetById(disabled.ID);
            enabled.Disable = false;
            // A fresh copy is passed as the old state and the enabled copy as the new one. Turning
            // Disable off is refused.
            Assert.Throws<LicenseLimitExceededException>(() => controllers.Update(controllers.GetById(disabled.ID), enabled, false));
            // The stored controller stays disabled after the refusal.
            Assert.True(controllers.GetById(disabled.ID).Disable);
        }
    }
}
