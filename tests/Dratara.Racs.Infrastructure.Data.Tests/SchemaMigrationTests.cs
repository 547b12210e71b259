/*
 * Runs the schema migrator on a database that does not exist yet, then damages the schema by hand
 * and checks that a second migration repairs it.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Migrations;
using Xunit;

namespace Dratara.Racs.Infrastructure.Data.Tests
{
    public class SchemaMigrationTests
    {
        [Fact]
        public void A_missing_database_is_created_with_its_schema_and_a_lost_column_is_added_back_holding_its_default_on_the_stored_rows_and_one_no_longer_mapped_stops_being_required()
        {
            using (var database = new TestDatabase())
            {
                var migrator = new RacsDatabaseSchemaMigratorFactory(database.ContextFactory, database.ConfigurationManager).Create();
                // The database has not been created yet, so the schema cannot be up to date.
                Assert.False(migrator.IsSchemaUpToDate());

                migrator.Migrate();
                Assert.True(migrator.IsSchemaUpToDate());

                using (var context = database.ContextFactory.Create())
                {
                    context.Database.ExecuteSqlRaw("ALTER TABLE \"Operator\" DROP COLUMN \"Login\"");
                    context.Database.ExecuteSqlRaw("ALTER TABLE \"Role\" DROP COLUMN \"IsInBuild\"");
                    // a column an earlier model required and the model no longer maps
                    context.Database.ExecuteSqlRaw("ALTER TABLE \"Role\" ADD COLUMN \"Dropped\" boolean NOT NULL DEFAULT false");
                    // Without its default, the NOT NULL column rejects any insert that does not
                    // set it, and the model never sets it.
                    context.Database.ExecuteSqlRaw("ALTER TABLE \"Role\" ALTER COLUMN \"Dropped\" DROP DEFAULT");
                }
                Assert.False(migrator.IsSchemaUpToDate());
                migrator.Migrate();
                Assert.True(migrator.IsSchemaUpToDate());
                using (var context = database.ContextFactory.Create())
                {
                    // The re-added column holds false on each stored role, and at least one role
                    // must exist for Distinct to return that value.
                    Assert.Equal(new[] { false }, context.Set<Dratara.Domain.Security.Entities.Role>().Select(r => r.IsInBuild).Distinct().ToArray());
                    // This insert succeeds only if the unmapped column no longer requires a value.
                    context.Add(new Dratara.Domain.Security.Entities.Role { Name = "Added after the upgrade" });
                    context.SaveChanges();
                }
            }
        }
    }
}
