/*
 * Drives the access-control plug-in as a video-management host would, against local
 * integration-services and licence servers started on free ports. The main test connects, then
 * checks the order of connection, event and state notifications, the licence gate on configuration
 * fetch, door states built from sample data, door commands recorded by the services host,
 * card-holder search and lookup, and disconnection. Two smaller tests cover a licence server that
 * cannot be reached and property validation. The helpers build settings, sample data and a tiny
 * photo, find free ports, poll with a timeout and capture trace output.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using RacsIntegrationServices;
using SeldeVia;
using SeldeVia.ConfigurationQuery;
using SeldeVia.EventLogManagement;
using SeldeVia.SystemReporting;
using VideoOS.Platform.AccessControl.Plugin;
using Xunit;

namespace SeldeVia.Tests
{
    /// <summary>
    /// Plays the video-management host: loads the plug-in definition, sets the settings, connects, asks for the
    /// configuration, door states, a door command, card holders and the events, against the stand-ins of the
    /// integration services and the licence server (which refuses) on 127.0.0.1.
    /// </summary>
    public class PluginHostTests
    {
        /// <summary>
        /// Passed to the integration-services host, which uses it to check the token carried by
        /// each call.
        /// </summary>
        private const string TokenKey = "YOUR-AES128-KEY!";

        [Fact]
        public void HostRunsThePluginAsFarAsTheRefusedLicenceLets()
        {
            var log = new LogLines();
            // The licence refusal raises no plug-in event, so the test captures trace output to
            // know when it has happened.
            Trace.Listeners.Add(log);
            var data = SampleData();
            int servicesPort = FreePort(), licencePort = FreePort();
            using (var services = new IntegrationServicesHost(servicesPort, TokenKey, data))
            using (var licenceServer = new LicenseServerHost(licencePort))
            {
                services.Start();
                licenceServer.Start();

                var definition = new RacsPluginDefinition();
                // Init has to run on the definition before ACPlugins is read, and on the plug-in
                // before its property definitions or validation are used.
                definition.Init();
                var plugin = definition.ACPlugins.Single();
                plugin.Init();
                var settings = Settings(plugin, servicesPort, licencePort);
                Assert.True(plugin.ValidateProperties(settings).IsValid);

                var system = plugin.GenerateAccessControlSystem();
                // The system is initialised first and given the settings second; Connect and the
                // managers are used only after both.
                system.Init(null);
                system.SetProperties(settings);

                // The plug-in raises these events on its own threads, so the handlers collect into
                // concurrent queues.
                var connection = new ConcurrentQueue<bool>();
                var events = new ConcurrentQueue<ACEvent>();
                var fetch = new ConcurrentQueue<ACFetchConfigurationStatusChangedEventArgs>();
                // All handlers are attached before Connect so the first connection, event and
                // state notifications are not missed.
                system.ConnectionManager.ACSystemConnectionStateChanged += (s, e) => connection.Enqueue(e.IsConnected);
                system.EventManager.EventsOccurred += (s, e) => { foreach (var ev in e.Events) events.Enqueue(ev); };
                system.ConfigurationManager.FetchConfigurationStatusChanged += (s, e) => fetch.Enqueue(e);
                var serverStates = new ConcurrentQueue<string>();
                system.StateManager.StatesChanged += (s, e) => { foreach (var st in e.States) serverStates.Enqueue($"{st.OperationableInstanceId}:{st.StateTypeIds.Single()}:{st.IconKey}"); };

                // Connect: the session opens, then the licence is refused, so no event polling starts.
                system.ConnectionManager.Connect();
                WaitFor(() => log.Lines.Any(l => l.Contains("Missing license : No valid RACS license.")));
                Assert.Equal(new[] { true }, connection.ToArray());
                // Exactly one event arrives: the connection event; no polled log event follows
                // because the licence was refused.
                Assert.Equal("SE_ServerConnected", events.Single().EventTypeId);
                // The server's state carries the icon of the state it reports (it showed disconnected on connect).
                var serverId = $"SERVER_127.0.0.1_{servicesPort}";
                // Each state is recorded as instance id, its single state type and icon key;
                // connecting produces one entry for the server.
                Assert.Equal(new[] { serverId + ":SS_Connected:ServerConnected" }, serverStates.ToArray());

                // The configuration is fetched only with a licence.
                system.ConfigurationManager.StartFetchConfiguration();
                // Fetch progress can report several times; the test waits for the first report
                // carrying an error.
                WaitFor(() => fetch.Any(f => f.ErrorMessage != null));
                Assert.Equal("No valid RACS license.", fetch.Last().ErrorMessage);
                Assert.DoesNotContain(fetch, f => f.Configuration != null);

                // Door states: door 1 closed and locked, door 2 open too long in normal mode, door 3 not updated this year.
                var states = system.StateManager.GetStates(new[] { "DOOR_1", "DOOR_2", "DOOR_3" }).ToList();
                // Three doors are asked for, but only two come back; door 3's state dates from two
                // years ago.
                Assert.Equal(new[] { "DOOR_1", "DOOR_2" }, states.Select(s => s.OperationableInstanceId));
                // Door 1 has open state 1 and lock mode 2 in the sample data, which appear here as
                // closed and locked.
                Assert.Equal(new[] { "DS_Closed", "DS_Locked" }, states[0].StateTypeIds);
                Assert.Equal("DoorClosedLocked", states[0].IconKey);
                // Door 2 was opened an hour ago, beyond its DoorOpenTooLongTime of 30, which adds
                // the too-long-open alarm and the error icon.
                Assert.Equal(new[] { "DS_Open", "DS_NormalMode", "DS_AlarmTooLongOpen" }, states[1].StateTypeIds);
                Assert.Equal("DoorError", states[1].IconKey);

                // Door commands: a mode goes to the door, an entry to the door's access point.
                Assert.True(system.CommandManager.ExecuteCommand("DOOR_1", "AD_SET_DOOR_MODE_LOCKED").Success);
                Assert.True(system.CommandManager.ExecuteCommand("DOOR_1", "AP_ENTRY").Success);
                var unknownDoor = system.CommandManager.ExecuteCommand("DOOR_9", "AD_SET_DOOR_MODE_NORMAL");
                Assert.False(unknownDoor.Success);
                Assert.StartsWith("[40]-Access Controller", unknownDoor.ErrorMessage);
                // Only two commands reach the services: the door mode on door 1 and the entry on
                // access point 5, which AccessPointDoors links to door 1; the unknown door 9 sends
                // nothing.
                Assert.Equal(new[] { "1042/1/124", "1031/5/151" },
                    services.Commands.Select(c => $"{c.ObjectType}/{c.ObjectId}/{c.FunctionCode}"));

                // Card holders: persons, visitors and assets by name prefix, deleted ones left out.
                var found = system.CredentialHolderManager.SearchCredentialHolders("", 10);
                Assert.Equal(new[] { "PERSON_1:Anna Nowak:Person", "PERSON_3:Anita Lis:Person", "ASSET_4:Laptop:Asset" },
                    found.Results.Select(r => $"{r.Id}:{r.Name}:{r.Details.Single()}"));
                Assert.False(found.HasMore);
                // "AN" matches both "Anna" and "Anita" regardless of case; with a limit of 1 only
                // the first is returned and HasMore reports the rest.
                var firstOnly = system.CredentialHolderManager.SearchCredentialHolders("AN", 1);
                Assert.Equal("PERSON_1", firstOnly.Results.Single().Id);
                Assert.True(firstOnly.HasMore);

                var anna = system.CredentialHolderManager.GetCredentialHolder("PERSON_1");
                Assert.Equal("Anna Nowak", anna.Name);
                // The deleted "Old card" is left out of the credentials.
                Assert.Equal(new[] { "Card 0007" }, anna.Credentials);
                // The single property holds "7", the ID of Anna's remaining card.
                Assert.Equal("7", anna.Properties.Single().Value);
                // The photo comes back as the 3 by 2 PNG built by Photo.
                Assert.Equal(new Size(3, 2), anna.Image.Size);
                // No person 3: the visitor with that id, and the visitor's credentials.
                var anita = system.CredentialHolderManager.GetCredentialHolder("PERSON_3");
                Assert.Equal("Anita Lis", anita.Name);
                Assert.Equal(new[] { "Visitor card" }, anita.Credentials);

                // Every call to the four integration services carried a valid message token.
                Assert.True(services.VerifiedCalls > 10);
                // The pause gives event polling time to run if it had started; the logged entry
                // with code 645 would then show up as an EVENT_CODE_ event.
                Thread.Sleep(1000);
                Assert.DoesNotContain(events, e => e.EventTypeId.StartsWith("EVENT_CODE_"));

                system.Close();
                // Close raises the disconnected notification, event and server state after the
                // connected ones.
                Assert.Equal(new[] { true, false }, connection.ToArray());
                Assert.Equal("SE_ServerDisconnected", events.Last().EventTypeId);
                Assert.Equal(serverId + ":SS_Disconnected:ServerDisconnected", serverStates.Last());
            }
            Trace.Listeners.Remove(log);
        }

        [Fact]
        public void NoConfigurationIsFetchedWhenTheLicenceServerCannotBeReached()
        {
            // Nothing is started on either port, so both the services and licence connections
            // fail.
            var definition = new RacsPluginDefinition();
            definition.Init();
            var plugin = definition.ACPlugins.Single();
            plugin.Init();
            var system = plugin.GenerateAccessControlSystem();
            system.Init(null);
            system.SetProperties(Settings(plugin, FreePort(), FreePort()));
            var fetch = new ConcurrentQueue<ACFetchConfigurationStatusChangedEventArgs>();
            system.ConfigurationManager.FetchConfigurationStatusChanged += (s, e) => fetch.Enqueue(e);

            system.ConfigurationManager.StartFetchConfiguration();

            WaitFor(() => fetch.Any(f => f.ErrorMessage != null));
            Assert.NotEqual("OK", fetch.Last().ErrorMessage);
            // The fetch stops early: no configuration is delivered and progress never passes 0.1.
            Assert.DoesNotContain(fetch, f => f.Configuration != null || f.Progress > 0.1);
        }

        [Fact]
        public void SettingsAreRefusedWhileAnAddressOrUserIsEmpty()
        {
            var definition = new RacsPluginDefinition();
            definition.Init();
            var plugin = definition.ACPlugins.Single();
            plugin.Init();
            // Starting from every property's default value shows which property validation rejects
            // first.
            var defaults = plugin.GetPropertyDefinitions().Select(d => new ACProperty(d.Key, d.DefaultValue)).ToList();

            // The default user is empty.
            var result = plugin.ValidateProperties(defaults);
            Assert.False(result.IsValid);
            // The failing property is named in PropertyKey, here the empty default user.
            Assert.Equal("Username", result.PropertyKey);

            var withUser = defaults.Select(p => p.Key == "Username" ? new ACProperty("Username", "admin") : p).ToList();
            Assert.True(plugin.ValidateProperties(withUser).IsValid);
            // A whitespace-only address is rejected like an empty one.
            var noAddress = withUser.Select(p => p.Key == "Address" ? new ACProperty("Address", " ") : p);
            Assert.Equal("Address", plugin.ValidateProperties(noAddress).PropertyKey);
        }

        private static List<ACProperty> Settings(ACPlugin plugin, int servicesPort, int licencePort)
        {
            var values = new Dictionary<string, string>
            {
                ["Address"] = "127.0.0.1", ["Port"] = servicesPort.ToString(), ["AddressSl"] = "127.0.0.1", ["PortSl"] = licencePort.ToString(),
                ["Username"] = "operator", ["Password"] = "secret", ["Language"] = "ENG"
            };
            // Every key the plug-in defines must be in the dictionary, or the indexer throws
            // KeyNotFoundException.
            return plugin.GetPropertyDefinitions().Select(d => new ACProperty(d.Key, values[d.Key])).ToList();
        }

        private static int FreePort()
        {
            // Port 0 lets the system choose a free port; the listener is stopped so a host can
            // bind the same port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static IntegrationData SampleData()
        {
            // Times are relative to now, so door 2's opening stays an hour old and door 3's update
            // stays two years old whenever the test runs.
            var now = DateTime.Now;
            var data = new IntegrationData { Login = "operator", Password = "secret" };
            data.Networks.Add(new NetworkData { ID = 1, Name = "LAN" });
            data.Controllers.Add(new AccessControllerData { ID = 10, Name = "Main controller", NetworkID = 1 });
            data.Doors.Add(new AccessDoorData { ID = 1, Name = "Entrance", AccessControllerID = 10, DoorOpenTooLongTime = 30 });
            data.Doors.Add(new AccessDoorData { ID = 2, Name = "Store", AccessControllerID = 10, DoorOpenTooLongTime = 30 });
            data.Points.Add(new AccessPointData { ID = 5, Name = "Entrance reader", AccessControllerID = 10 });
            data.AccessPointDoors.Add(new AccessPointDoorData { AccessPointID = 5, AccessDoorID = 1 });
            data.Persons.Add(new PersonData { ID = 1, Name = "Anna Nowak", Photo = Photo() });
            data.Persons.Add(new PersonData { ID = 2, Name = "Andrzej Stary", Deleted = true });
            data.Visitors.Add(new VisitorData { ID = 3, Name = "Anita Lis" });
            data.Assets.Add(new AssetData { ID = 4, Name = "Laptop" });
            // Credentials are keyed by holder ID; person 1 has one live and one deleted card,
            // visitor 3 has one.
            data.PersonCredentials[1] = new[] { new CredentialData { ID = 7, Name = "Card 0007" }, new CredentialData { ID = 8, Name = "Old card", Deleted = true } };
            data.VisitorCredentials[3] = new[] { new CredentialData { ID = 9, Name = "Visitor card" } };
            // Door 3 is not in data.Doors, yet still has a state entry.
            data.DoorStates.Add(new AccessDoorStateData { DoorID = 1, DoorOpenState = 1, DoorLockMode = 2, DoorOpenStateChangeTime = now.AddHours(-1), DoorLockModeChangeTime = now.AddHours(-1) });
            data.DoorStates.Add(new AccessDoorStateData { DoorID = 2, DoorOpenState = 2, DoorLockMode = 1, DoorOpenStateChangeTime = now.AddHours(-1), DoorLockModeChangeTime = now.AddHours(-2) });
            data.DoorStates.Add(new AccessDoorStateData { DoorID = 3, DoorOpenState = 1, DoorLockMode = 1, DoorOpenStateChangeTime = now.AddYears(-2), DoorLockModeChangeTime = now.AddYears(-2) });
            data.Events.Add(new EventLogEntryData { ID = 1, EventCode = 645, LocationID = 1, LoggedOn = now, Details = "Door open" });
            return data;
        }

        private static byte[] Photo()
        {
            using (var bitmap = new Bitmap(3, 2))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Polls every 50 ms and fails the test if the condition is still false after 30 seconds.
        /// </summary>
        private static void WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "Timed out.");
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Both Write and WriteLine enqueue the message as its own entry, so searches match within
        /// single messages only.
        /// </summary>
        private class LogLines : TraceListener
        {
            public ConcurrentQueue<string> Lines { get; } = new ConcurrentQueue<string>();
            public override void Write(string message) => Lines.Enqueue(message);
            public override void WriteLine(string message) => Lines.Enqueue(message);
        }
    }
}
