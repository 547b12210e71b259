/*
 * Gives each instance its own uniquely named PostgreSQL database, reached through an in-memory
 * configuration and a context factory; nothing here creates the database.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Infrastructure.Data.Tests
{
    /// <summary>
    /// A database of its own on the local PostgreSQL server (role racs, see .ci/start-postgres.sh),
    /// not yet created; dropped on dispose.
    /// </summary>
    public class TestDatabase : IDisposable
    {
        public TestDatabase()
        {
            // The N format gives 32 hex digits without hyphens, so the name stays a plain
            // identifier.
            Name = "racs_test_" + Guid.NewGuid().ToString("N");
            ConfigurationManager = new InMemoryDatabaseConfigurationManagerWrapper();
            // With pooling off, no idle connection is kept open, and PostgreSQL needs open
            // connections gone before it drops a database.
            ConfigurationManager.SetConnectionString(string.Empty,
                "Host=127.0.0.1;Port=5432;Database=" + Name + ";Username=racs;Password=racs;Pooling=false", "Npgsql");
            ContextFactory = new InternalProcessRacsDataContextFactory(() => ConfigurationManager);
        }

        public string Name { get; private set; }

        public IConfigurationManager ConfigurationManager { get; private set; }

        public IRacsDataContextFactory ContextFactory { get; private set; }

        public void Dispose()
        {
            using (var context = ContextFactory.Create())
            {
                // Drops the database if it exists.
                context.Database.EnsureDeleted();
            }
        }
    }
}
