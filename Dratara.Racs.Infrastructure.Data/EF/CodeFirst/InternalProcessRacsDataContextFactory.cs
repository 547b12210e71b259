using System;
using System.Collections.Concurrent;
using Microsoft.EntityFrameworkCore;
using Dratara.Infrastructure.Configuration.Core;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst
{
    /// <summary>
    /// Creates the data contexts of the program's own processes, such as creating or updating
    /// the schema: the same database, with commands allowed an hour instead of half a minute.
    /// </summary>
    public class InternalProcessRacsDataContextFactory : RacsDataContextFactory
    {
        public InternalProcessRacsDataContextFactory(Func<IConfigurationManager> configurationManager)
            : base(configurationManager)
        {
        }

        protected override DbContextOptions<RacsDataContext> CreateOptions(string connectionString)
        {
            return new DbContextOptionsBuilder<RacsDataContext>().UseNpgsql(connectionString, npgsql => npgsql.CommandTimeout(3600)).Options;
        }
    }
}
