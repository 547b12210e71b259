/*
 * Links three access points to two organizations at different access levels and asks the validator
 * built by RacsDataPermissionValidatorFactory for AccessPoint. The test checks which IDs count as
 * assigned to an organization and which ones that organization may write.
 */
using System.Linq;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Xunit;

namespace Dratara.Racs.Infrastructure.Data.Tests
{
    public class DataPermissionTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        public DataPermissionTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void An_organization_sees_the_objects_assigned_to_it_and_changes_only_those_assigned_for_writing()
        {
            var controller = new AccessController { Name = "Controller", Network = new Network { Name = "LAN" } };
            var entrance = new AccessPoint { Name = "Entrance", AccessController = controller };
            var exit = new AccessPoint { Name = "Exit", AccessController = controller };
            var yard = new AccessPoint { Name = "Yard", AccessController = controller };
            using (var context = _database.ContextFactory.Create())
            {
                context.AddRange(entrance, exit, yard);
                // The first save assigns the points their IDs, which the link rows below need.
                context.SaveChanges();
                // Organization 7 gets entrance with read-and-write and exit with only
                // AccessAllowed. Organization 8 gets yard with read-and-write.
                context.AddRange(
                    new OrganizationAccessPoint { OrganizationID = 7, AccessPointID = entrance.ID, AccessLevel = AccessLevel.ReadAndWriteObjectsAssignedToOrganization },
                    new OrganizationAccessPoint { OrganizationID = 7, AccessPointID = exit.ID, AccessLevel = AccessLevel.AccessAllowed },
                    new OrganizationAccessPoint { OrganizationID = 8, AccessPointID = yard.ID, AccessLevel = AccessLevel.ReadAndWriteObjectsAssignedToOrganization });
                context.SaveChanges();
            }
            var validator = new RacsDataPermissionValidatorFactory(_database.ContextFactory).Create(typeof(AccessPoint));

            // Both levels count as assigned. Sorting keeps the comparison independent of the order
            // the validator returns.
            Assert.Equal(new[] { entrance.ID, exit.ID }, validator.GetAssignedIds(7).OrderBy(id => id));
            Assert.True(validator.HasWriteAccess(7, entrance.ID));
            // AccessAllowed gives no write access even though exit is assigned to organization 7.
            Assert.False(validator.HasWriteAccess(7, exit.ID));
            // Yard belongs to organization 8 only, so organization 7 cannot write it.
            Assert.False(validator.HasWriteAccess(7, yard.ID));
        }
    }
}
