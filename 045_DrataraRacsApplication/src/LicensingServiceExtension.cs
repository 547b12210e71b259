/*
 * Registers the licensing types with Unity, mapping each licensing interface to its Racs
 * implementation.
 */
using Microsoft.Practices.Unity;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Licensing.Validation;
using Dratara.Racs.Infrastructure.Licensing;

namespace Dratara.Racs.Application
{
    public class LicensingServiceExtension : UnityContainerExtension
    {
        protected override void Initialize()
        {
            Container.RegisterType<ILicensingServiceFactory, RacsLicensingServiceFactory>(
                new ContainerControlledLifetimeManager());
            // Only the limit validator is transient, while the factory and the license validator
            // are one instance per container.
            Container.RegisterType<ILicenseLimitValidator, RacsLicenseLimitValidator>();
            Container.RegisterType<ILicenseValidator, RacsLicenseValidator>(new ContainerControlledLifetimeManager());
        }
    }
}
