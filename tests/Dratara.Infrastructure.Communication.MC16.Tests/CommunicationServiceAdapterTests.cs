using System;
using System.Net;
using System.Net.Sockets;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Infrastructure.Communication.MC16.Adapter;
using Dratara.Infrastructure.Communication.MC16.Commands;
using Dratara.Infrastructure.Communication.MC16.Common;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Migrations;
using MC16CommunicationServer;
using Xunit;

namespace Dratara.Infrastructure.Communication.MC16.Tests
{
    /// <summary>
    /// The client as the program registers it, with a network served by the stand-in communication
    /// server (the active one), a network with no server and one whose server is down, in a database
    /// of its own.
    /// </summary>
    public class CommunicationServiceAdapterTests : IClassFixture<CommunicationServiceAdapterTests.Fixture>
    {
        private const string Controller = "127.0.0.1:7001";
        private const string Key = "secret";

        private readonly Fixture _fixture;
        private readonly StandInController _controller;
        private readonly ICommunicationServiceAdapterFactory _factory;

        public CommunicationServiceAdapterTests(Fixture fixture)
        {
            _fixture = fixture;
            // xUnit builds a new instance for each test, so this registration runs before every
            // test on the one server the fixture shares. Devices 1 and 2 are what the tests read
            // back. Address 9 gets no entry, which the unknown-device check relies on.
            _controller = fixture.Server.AddController(Controller, Key);
            _controller.Devices[1] = "Reader 1";
            _controller.Devices[2] = "Expander 2";

            // The adapter's local interface and port come from the program's current channel
            // configuration, not from the fixture's database.
            var settings = CommunicationChannelConfiguration.Current;
            _factory = new CommunicationServiceAdapterFactory(new CommunicationServiceChannelManager(fixture.ContextFactory),
                new MC16CommunicationService(new MC16CommunicationChannel(settings.CommunicationServerLocalInterfaceAddress, settings.CommunicationPort)),
                new CommunicationCommandsFactory(), new CommunicationCommandsResultFactory());
        }

        [Fact]
        public void The_active_server_lists_a_controllers_devices()
        {
            var result = _factory.Create(Guid.NewGuid()).GetDevices(Controller, Key, "T");

            Assert.True(result.IsAck);
            // The devices come back one per line as address, tab, name, in the order they were
            // added, with no trailing newline.
            Assert.Equal("1\tReader 1\n2\tExpander 2", result.Content);
        }

        [Fact]
        public void A_networks_server_tells_a_devices_state_and_refuses_a_wrong_key_or_an_unknown_device()
        {
            var adapter = _factory.CreateForNetwork(_fixture.NetworkId, Guid.NewGuid());

            var state = adapter.GetDeviceStateCommand(Controller, Key, 2);
            Assert.True(state.IsAck);
            Assert.Equal("Online", state.DisplayState);

            // The server does answer a wrong key, with a NACK and its message. The result is
            // therefore a refusal, not a communication error.
            var wrongKey = adapter.GetDeviceStateCommand(Controller, "other", 2);
            Assert.False(wrongKey.IsCommunicationError);
            Assert.False(wrongKey.IsAck);
            Assert.Equal("Wrong communication key.", wrongKey.NackErrorMessage);

            Assert.Equal("No device at address 9.", adapter.GetDeviceStateCommand(Controller, Key, 9).NackErrorMessage);
        }

        [Fact]
        public void A_pattern_set_on_an_output_line_is_read_back_until_a_restart_clears_it()
        {
            var adapter = _factory.CreateForNetwork(_fixture.NetworkId, Guid.NewGuid());

            // Setting a pattern and refreshing the line both report it as the line name, a colon
            // and the pattern.
            Assert.Equal("OUT1: 1100", adapter.SetOutputLinePatternCommand(Controller, Key, 1, "OUT1", "1100", 2, 1).DisplayResponse);
            Assert.Equal("OUT1: 1100", adapter.RefreshOutputLineCommand(Controller, Key, 1, "OUT1", 1).DisplayResponse);

            // A restart with false keeps the pattern and one with true clears it to off. The
            // controller counts both restarts, which the test expects to total 2.
            Assert.True(adapter.Restart(Controller, Key, 1, false).IsAck);
            Assert.Equal("OUT1: 1100", adapter.RefreshOutputLineCommand(Controller, Key, 1, "OUT1", 1).DisplayResponse);
            Assert.True(adapter.Restart(Controller, Key, 1, true).IsAck);
            Assert.Equal("OUT1: off", adapter.RefreshOutputLineCommand(Controller, Key, 1, "OUT1", 1).DisplayResponse);
            Assert.Equal(2, _controller.Restarts);
            Assert.True(adapter.GetMode(Controller, Key).IsAck);
        }

        [Fact]
        public void A_controller_that_does_not_answer_is_a_communication_error()
        {
            // The server is reachable, but no controller is registered at port 7002. The failure
            // therefore comes back as a communication error naming the address, not as an
            // exception.
            var result = _factory.CreateForNetwork(_fixture.NetworkId, Guid.NewGuid()).GetMode("127.0.0.1:7002", Key);

            Assert.True(result.IsCommunicationError);
            Assert.Equal("The controller 127.0.0.1:7002 does not answer.", result.CommunicationErrorMessage);
        }

        [Fact]
        public void No_server_for_a_network_or_a_server_that_is_down_is_unavailable()
        {
            // A network with no server fails when the adapter is created.
            Assert.Throws<CommunicationServiceUnavailableException>(() => _factory.CreateForNetwork(_fixture.NetworkWithoutServerId, Guid.NewGuid()));

            // Creating the adapter for the down server succeeds. The unavailable exception is
            // expected only on the first command, when the connect to the closed port is refused.
            var adapter = _factory.CreateForNetwork(_fixture.NetworkOfAServerDownId, Guid.NewGuid());
            Assert.Throws<CommunicationServiceUnavailableException>(() => adapter.GetMode(Controller, Key));
        }

        /// <summary>
        /// xUnit creates this once for the class and disposes it after the last test.
        /// </summary>
        public class Fixture : IDisposable
        {
            public Fixture()
            {
                var configuration = new InMemoryDatabaseConfigurationManagerWrapper();
                // A GUID in N format (32 hex digits, no hyphens) gives each fixture its own
                // database name. Pooling is off so that a disposed context releases its server
                // connection before EnsureDeleted drops the database.
                configuration.SetConnectionString(string.Empty, "Host=127.0.0.1;Port=5432;Database=racs_mc16_" + Guid.NewGuid().ToString("N") +
                    ";Username=racs;Password=racs;Pooling=false", "Npgsql");
                ContextFactory = new InternalProcessRacsDataContextFactory(() => configuration);
                new RacsDatabaseSchemaMigratorFactory(ContextFactory, configuration).Create().Migrate();

                // A port nothing listens on any more.
                var closed = new TcpListener(IPAddress.Loopback, 0);
                closed.Start();
                var closedPort = ((IPEndPoint)closed.LocalEndpoint).Port;
                // The port the OS assigned stays known after Stop. With the listener gone, a
                // connect to it is refused.
                closed.Stop();

                using (var context = ContextFactory.Create())
                {
                    // Server.Port is already valid here because the property initializer runs
                    // before the constructor body.
                    var server = new CommunicationServer { Name = "Stand-in", ServiceAddress = "127.0.0.1", ServicePort = Server.Port, IsActive = true };
                    var serverDown = new CommunicationServer { Name = "Down", ServiceAddress = "127.0.0.1", ServicePort = closedPort };
                    context.AddRange(server, serverDown);
                    // Saving the servers first assigns their IDs, which the networks then
                    // reference.
                    context.SaveChanges();
                    var networks = new[]
                    {
                        new Network { Name = "Served", CommunicationServerID = server.ID },
                        new Network { Name = "Not served" },
                        new Network { Name = "Served by a server that is down", CommunicationServerID = serverDown.ID }
                    };
                    context.AddRange(networks);
                    context.SaveChanges();
                    NetworkId = networks[0].ID;
                    NetworkWithoutServerId = networks[1].ID;
                    NetworkOfAServerDownId = networks[2].ID;
                }
            }

            /// <summary>
            /// This is started when the fixture is built and stopped in Dispose, before the
            /// database is dropped.
            /// </summary>
            public StandInCommunicationServer Server { get; } = new StandInCommunicationServer(IPAddress.Loopback);

            public IRacsDataContextFactory ContextFactory { get; private set; }

            public int NetworkId { get; private set; }

            public int NetworkWithoutServerId { get; private set; }

            public int NetworkOfAServerDownId { get; private set; }

            public void Dispose()
            {
                Server.Dispose();
                using (var context = ContextFactory.Create())
                {
                    context.Database.EnsureDeleted();
                }
            }
        }
    }
}
