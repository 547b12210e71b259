/*
 * Checks the network repository and the controller repository, the latter wrapped in the operator
 * activity logging decorator, on the class's shared migrated database. Each test inserts its own
 * network under its own name, so rows left by the other tests do not disturb its asserts.
 */
using System.Linq;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories;
using Xunit;

namespace Dratara.Racs.Infrastructure.Data.Tests
{
    public class RepositoryTests : IClassFixture<MigratedDatabase>
    {
        private readonly NetworksRepository _networks;
        private readonly OperatorActivityLoggingAccessControllersRepositoryDecorator _controllers;

        public RepositoryTests(MigratedDatabase database)
        {
            _networks = new NetworksRepository(database.ContextFactory);
            _controllers = new OperatorActivityLoggingAccessControllersRepositoryDecorator(
                new AccessControllersRepository(database.ContextFactory), null, database.ContextFactory);
        }

        [Fact]
        public void A_controller_is_stored_with_its_network_and_read_back_with_it()
        {
            var networkId = _networks.Insert(new Network { Name = "LAN 1" });
            // The controller is given the network entity, not its ID; the NetworkID assert below
            // shows the key is filled from it.
            var id = _controllers.Insert(new AccessController { Name = "Door controller", Address = "10", Network = _networks.GetById(networkId) });

            var stored = _controllers.GetById(id);
            Assert.Equal("Door controller", stored.Name);
            Assert.Equal(networkId, stored.NetworkID);
            Assert.Equal("LAN 1", stored.Network.Name);
            Assert.Contains(_controllers.Find(c => c.Network.Name == "LAN 1"), c => c.ID == id);
        }

        [Fact]
        public void A_change_made_meanwhile_by_someone_else_is_not_overwritten_unless_the_client_wins()
        {
            var networkId = _networks.Insert(new Network { Name = "LAN 2" });
            var id = _controllers.Insert(new AccessController { Name = "Gate", NetworkID = networkId });
            var read = _controllers.GetById(id);
            var other = _controllers.GetById(id);
            other.Name = "Gate (north)";
            // The first argument is the row as read and the second the changed copy; nothing
            // changed in between, so this update goes through.
            _controllers.Update(read, other, false);

            var mine = _controllers.GetById(id);
            mine.Address = "20";
            // The stored name now differs from read, so updating from that stale original throws
            // when the client does not win.
            Assert.Throws<OptimisticConcurrencyException>(() => _controllers.Update(read, mine, false));
            // With true the client's values are written anyway, and the new address is stored.
            _controllers.Update(read, mine, true);
            Assert.Equal("20", _controllers.GetById(id).Address);
        }

        [Fact]
        public void A_network_with_controllers_is_not_deleted_while_they_refer_to_it()
        {
            var networkId = _networks.Insert(new Network { Name = "LAN 3" });
            _controllers.Insert(new AccessController { Name = "Lift", NetworkID = networkId });

            Assert.Throws<UnlinkRelatedObjectsException>(() => _networks.Delete(_networks.GetById(networkId), false, false));
            // Both values of the second flag are refused while a controller refers to the network,
            // and the network stays in place.
            Assert.Throws<UnlinkRelatedObjectsException>(() => _networks.Delete(_networks.GetById(networkId), true, false));
            Assert.NotNull(_networks.GetById(networkId));
        }
    }
}
