/*
 * Stacks three IConfigurationManager registrations into a chain, each a container singleton. A
 * named base wrapper comes first, then a named
 * ConnectionStringEncryptingConfigurationManagerWrapper built on that base, then the unnamed
 * CachedConfigurationManagerWrapper built on that, which is what unnamed resolves return.
 */
using Microsoft.Practices.Unity;
using Dratara.Infrastructure.Configuration.Core;

namespace Dratara.Racs.Application
{
    public class ConfigurationManagerExtension : UnityContainerExtension
    {
        protected override void Initialize()
        {
            // Both branches register under the same name, so the next layer resolves whichever
            // base class the command-line check picked.
            if (ApplicationCommandLineArgs.StoreConfigurationInSpecialFolder())
                Container.RegisterType<IConfigurationManager, SpecialFolderMappedConfigurationManagerWrapper>(
                    "configurationManagerWrapper", new ContainerControlledLifetimeManager());
            else
                Container.RegisterType<IConfigurationManager, ConfigurationManagerWrapper>("configurationManagerWrapper",
                    new ContainerControlledLifetimeManager());
            Container.RegisterType<IConfigurationManager, ConnectionStringEncryptingConfigurationManagerWrapper>(
                "connectionStringEncryptingConfigurationManagerWrapper", new ContainerControlledLifetimeManager(),
                new InjectionConstructor(
                    new ResolvedParameter<IConfigurationManager>("configurationManagerWrapper")));
            // As the unnamed registration, this outer layer is the default, and resolving it first
            // constructs the inner layers through their names.
            Container.RegisterType<IConfigurationManager, CachedConfigurationManagerWrapper>(
                new ContainerControlledLifetimeManager(), new InjectionConstructor(
                    new ResolvedParameter<IConfigurationManager>(
                        "connectionStringEncryptingConfigurationManagerWrapper")));
        }
    }
}
