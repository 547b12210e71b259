/*
 * Registers the data-access factories: the connection factory is transient and built fresh on each
 * resolve, while the data context factory and the schema migrator factory are held as singletons
 * for the container's lifetime.
 */
using Microsoft.Practices.Unity;
using Dratara.Infrastructure.Data.Core;
using Dratara.Infrastructure.Data.Migration;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Migrations;

namespace Dratara.Racs.Infrastructure.Automation
{
    public class DataContextExtension : UnityContainerExtension
    {
        protected override void Initialize()
        {
            Container.RegisterType<IDatabaseConnectionFactory, DatabaseConnectionFactory>();
            Container.RegisterType<IRacsDataContextFactory, RacsDataContextFactory>(new ContainerControlledLifetimeManager());
            Container.RegisterType<IDatabaseSchemaMigratorFactory, RacsDatabaseSchemaMigratorFactory>(new ContainerControlledLifetimeManager());
        }
    }
}
