using Microsoft.EntityFrameworkCore;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Migrations;
using Xunit;

namespace Dratara.Racs.Infrastructure.Data.Tests
{
    public class SchemaMigrationTests
    {
        [Fact]
        public void A_missing_database_is_created_with_its_schema_and_a_lost_column_is_added_back()
        {
            using (var database = new TestDatabase())
            {
                var migrator = new RacsDatabaseSchemaMigratorFactory(database.ContextFactory, database.ConfigurationManager).Create();
                Assert.False(migrator.IsSchemaUpToDate());

                migrator.Migrate();
                Assert.True(migrator.IsSchemaUpToDate());

                using (var context = database.ContextFactory.Create())
                {
                    context.Database.ExecuteSqlRaw("ALTER TABLE \"Operator\" DROP COLUMN \"Login\"");
                }
                Assert.False(migrator.IsSchemaUpToDate());
                migrator.Migrate();
                Assert.True(migrator.IsSchemaUpToDate());
            }
        }
    }
}
