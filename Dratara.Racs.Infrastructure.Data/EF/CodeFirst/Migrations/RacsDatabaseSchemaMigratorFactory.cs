using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.Migration;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Migrations
{
    /// <summary>
    /// Gives the migrator of the access-control database, working through the given context
    /// factory (the program's internal one).
    /// </summary>
    public class RacsDatabaseSchemaMigratorFactory : IDatabaseSchemaMigratorFactory
    {
        private readonly IRacsDataContextFactory _contextFactory;
        private readonly IConfigurationManager _configurationManager;

        public RacsDatabaseSchemaMigratorFactory(IRacsDataContextFactory contextFactory, IConfigurationManager configurationManager)
        {
            _contextFactory = contextFactory;
            _configurationManager = configurationManager;
        }

        public IDatabaseSchemaMigrator Create()
        {
            return new RacsDatabaseSchemaMigrator(_contextFactory, _configurationManager);
        }
    }
}
