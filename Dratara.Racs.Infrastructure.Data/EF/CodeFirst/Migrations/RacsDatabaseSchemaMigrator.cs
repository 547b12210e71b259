/*
 * Brings the access-control database up to the model. Migrate creates the database when the server
 * lacks it, creates every table plus the first-start data when it has no tables, and otherwise
 * only adds missing schema. IsSchemaUpToDate makes the same check without changing anything. Each
 * call opens and disposes its own context from the factory.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using NLog;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.EF.CodeFirst;
using Dratara.Infrastructure.Data.Migration;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Migrations
{
    /// <summary>
    /// Creates the access-control database with its schema and the data a first start needs
    /// (<see cref="RacsDatabaseInitialData"/>), or adds to an existing one the tables and columns
    /// of the model that it lacks.
    /// </summary>
    public class RacsDatabaseSchemaMigrator : IDatabaseSchemaMigrator
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        private readonly IRacsDataContextFactory _contextFactory;
        private readonly IConfigurationManager _configurationManager;

        public RacsDatabaseSchemaMigrator(IRacsDataContextFactory contextFactory, IConfigurationManager configurationManager)
        {
            _contextFactory = contextFactory;
            _configurationManager = configurationManager;
        }

        public bool IsSchemaUpToDate()
        {
            using (var context = _contextFactory.Create())
            {
                // Short-circuits, so a missing database counts as out of date without asking for
                // missing schema commands.
                return context.GetService<IRelationalDatabaseCreator>().Exists() &&
                       EntitySchemaUpdater.GetMissingSchemaCommands(context).Count == 0;
            }
        }

        public void Migrate()
        {
            using (var context = _contextFactory.Create())
            {
                var creator = context.GetService<IRelationalDatabaseCreator>();
                if (!creator.Exists())
                {
                    Logger.Info("Creating the database on {0}", _configurationManager.ConnectionString.DataSource);
                    creator.Create();
                }
                // HasTables is the first-start test: on an empty database the full schema and
                // initial data are written and the method returns, so AddMissingSchema never runs
                // on a fresh schema.
                if (!creator.HasTables())
                {
                    creator.CreateTables();
                    RacsDatabaseInitialData.AddTo(context);
                    // Saves what AddTo added after its own last SaveChanges, namely the
                    // authentication factor of the card box.
                    context.SaveChanges();
                    Logger.Info("Database schema created with its initial data");
                    return;
                }
                EntitySchemaUpdater.AddMissingSchema(context);
            }
        }
    }
}
