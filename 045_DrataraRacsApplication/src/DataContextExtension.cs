/*
 * Registers the connection and data-context factories, plus a schema-migrator factory that is
 * bound to a separate, named data-context factory rather than the default one.
 */
using Microsoft.Practices.Unity;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.Core;
using Dratara.Infrastructure.Data.Migration;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Migrations;

namespace Dratara.Racs.Application
{
    public class DataContextExtension : UnityContainerExtension
    {
        protected override void Initialize()
        {
            // With no lifetime manager, each resolve creates a new connection factory.
            Container.RegisterType<IDatabaseConnectionFactory, DatabaseConnectionFactory>();

            Container.RegisterType<IRacsDataContextFactory, RacsDataContextFactory>(new ContainerControlledLifetimeManager());
            // This second singleton sits beside the default one because it has its own name, and
            // the migrator factory below is the one that receives it.
            Container.RegisterType<IRacsDataContextFactory, InternalProcessRacsDataContextFactory>("InternalFactory",
                new ContainerControlledLifetimeManager());

            // The InjectionConstructor pins the constructor that takes the InternalFactory
            // data-context factory and the unnamed IConfigurationManager registration.
            Container.RegisterType<IDatabaseSchemaMigratorFactory, RacsDatabaseSchemaMigratorFactory>(new ContainerControlledLifetimeManager(),
                new InjectionConstructor(new ResolvedParameter<IRacsDataContextFactory>("InternalFactory"),
                    new ResolvedParameter<IConfigurationManager>()
                    ));

        }
    }
}
