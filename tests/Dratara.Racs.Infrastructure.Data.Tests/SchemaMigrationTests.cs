using System.Linq;
using Microsoft.EntityFrameworkCore;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Migrations;
using Xunit;

namespace Dratara.Racs.Infrastructure.Data.Tests
{
    public class SchemaMigrationTests
    {
        [Fact]
        public void A_missing_database_is_created_with_its_schema_and_a_lost_column_is_added_back_holding_its_default_on_the_stored_rows()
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
                    context.Database.ExecuteSqlRaw("ALTER TABLE \"Role\" DROP COLUMN \"IsInBuild\"");
                }
                Assert.False(migrator.IsSchemaUpToDate());
                migrator.Migrate();
                Assert.True(migrator.IsSchemaUpToDate());
                using (var context = database.ContextFactory.Create())
                {
                    Assert.Equal(new[] { false }, context.Set<Dratara.Domain.Security.Entities.Role>().Select(r => r.IsInBuild).Distinct().ToArray());
                }
            }
        }
    }
}
