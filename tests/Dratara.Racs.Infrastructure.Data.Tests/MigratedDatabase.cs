using System;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Migrations;

namespace Dratara.Racs.Infrastructure.Data.Tests
{
    /// <summary>
    /// A test database created by the program's schema migrator, shared by the tests of a class.
    /// </summary>
    public class MigratedDatabase : TestDatabase
    {
        public MigratedDatabase()
        {
            new RacsDatabaseSchemaMigratorFactory(ContextFactory, ConfigurationManager).Create().Migrate();
        }
    }
}
