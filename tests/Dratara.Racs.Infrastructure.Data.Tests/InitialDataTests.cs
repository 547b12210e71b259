/*
 * Initialises the system-object and command caches from a freshly migrated database and checks the
 * names they return for a controller object code and for command codes 3 and 5.
 */
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Data.Cache;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories;
using Xunit;

namespace Dratara.Racs.Infrastructure.Data.Tests
{
    public class InitialDataTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        public InitialDataTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void A_new_database_names_the_kinds_of_system_objects_and_the_common_commands_the_caches_read()
        {
            // Each cache's Init must run before its Instance is read.
            SystemObjectCache.Init(new SystemObjectsService(new SystemObjectRepository(_database.ContextFactory), null, null), null);
            CommandCache.Init(new CommandsService(new CommandRepository(_database.ContextFactory), null, null), null);

            Assert.Equal("AccessController", SystemObjectCache.Instance.GetName((int)RacsSystemObjectCodes.AccessController));
            Assert.Equal("Add", CommandCache.Instance.GetName(3));
            Assert.Equal("Delete", CommandCache.Instance.GetName(5));
        }
    }
}
