/*
 * A Unity extension that, once added to a container, maps the licensing and validation interfaces
 * to their implementations.
 */
using Microsoft.Practices.Unity;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Licensing.Validation;
using Dratara.Racs.Infrastructure.Licensing;

namespace Dratara.Racs.Infrastructure.Automation
{
    public class LicensingServiceExtension : UnityContainerExtension
    {
        protected override void Initialize()
        {
            Container.RegisterType<ILicensingService, X509SignedLicensingService>();
            Container.RegisterType<ILicenseLimitValidator, RacsLicenseLimitValidator>();
            // Only the license validator gets a container-controlled lifetime, so it is shared per
            // container; the other registrations resolve as new instances.
            Container.RegisterType<ILicenseValidator, RacsLicenseValidator>(new ContainerControlledLifetimeManager());
        }
    }
}
