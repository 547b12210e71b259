/*
 * Registers the authorization service as a container-wide singleton and its credentials validator
 * factory as transient, so each resolve of the factory yields a new one.
 */
using Microsoft.Practices.Unity;

using Dratara.Application.Services.AuthorizationService;

namespace Dratara.Racs.Infrastructure.Automation
{
    public class AuthorizationServiceExtension : UnityContainerExtension
    {
        protected override void Initialize()
        {
            Container.RegisterType<IAuthorizationCredentialsValidatorFactory, AuthorizationCredentialsValidatorFactory>();
            Container.RegisterType<IAuthorizationService, AuthorizationService>(new ContainerControlledLifetimeManager());
        }
    }
}
