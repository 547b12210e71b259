using System;
using System.Collections.Concurrent;
using Microsoft.EntityFrameworkCore;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.Core;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst
{
    /// <summary>
    /// Creates data contexts on the database of the program's settings. The settings are read for
    /// every context, so a connection string set later (e.g. by the automation API) applies to
    /// the contexts created after it.
    /// </summary>
    public class RacsDataContextFactory : IRacsDataContextFactory
    {
        private readonly ConcurrentDictionary<string, DbContextOptions<RacsDataContext>> _options =
            new ConcurrentDictionary<string, DbContextOptions<RacsDataContext>>();

        private readonly Func<IConfigurationManager> _configurationManager;

        public RacsDataContextFactory(Func<IConfigurationManager> configurationManager)
        {
            _configurationManager = configurationManager;
            Default = this;
        }

        /// <summary>
        /// The factory the program created last: what the monitors of the system's state, which
        /// run on their own, read the database through.
        /// </summary>
        public static IRacsDataContextFactory Default { get; set; }

        public RacsDataContext Create()
        {
            var connectionString = _configurationManager().ConnectionString;
            if (connectionString.Provider.ProviderName != DatabaseConnectionFactory.NpgsqlProviderName &&
                !string.IsNullOrEmpty(connectionString.Provider.ProviderName))
            {
                throw new NotSupportedException("The data layer works on PostgreSQL (provider Npgsql), not on " + connectionString.Provider.ProviderName + ".");
            }
            return new RacsDataContext(_options.GetOrAdd(connectionString.Value, CreateOptions));
        }

        public DbContext CreateDataContext()
        {
            return Create();
        }

        protected virtual DbContextOptions<RacsDataContext> CreateOptions(string connectionString)
        {
            return new DbContextOptionsBuilder<RacsDataContext>().UseNpgsql(connectionString).Options;
        }
    }
}
