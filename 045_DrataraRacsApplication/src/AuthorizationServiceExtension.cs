/*
 * Adds the authorization services to the Unity container when the extension is added to it.
 */
using Microsoft.Practices.Unity;
using Dratara.Application.Services.AuthorizationService;

namespace Dratara.Racs.Application
{
    public class AuthorizationServiceExtension : UnityContainerExtension
    {
        protected override void Initialize()
        {
            Container.RegisterType<ISessionManager, SessionManager>();
            Container.RegisterType<IAuthorizationCredentialsValidatorFactory, AuthorizationCredentialsValidatorFactory>();
            // There is one shared instance per container, while the session manager and validator
            // factory are built new on each resolve.
            Container.RegisterType<IAuthorizationService, AuthorizationService>(new ContainerControlledLifetimeManager());
        }
    }
}
