/*
 * Tests VCXDraneNorice against a VCXController started in each test with a user, a password and a
 * 32-byte key. Open connects a client with a given key, and every command test authenticates
 * first. The tests write a configuration or a credential and read it back, read the event log, and
 * check that a client with another key is refused. The last test starts a VCXListener on a free
 * UDP port before starting a controller told to send notifications there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Dratara.Infrastructure.Communication.VCX;
using Dratara.Infrastructure.Communication.VCX.Communication.EventObserver.Listener;
using Dratara.Infrastructure.Communication.VCX.Communication.Objects.Blacklist;
using Dratara.Infrastructure.Communication.VCX.Communication.Objects.EventLog;
using Dratara.Infrastructure.Communication.VCX.Communication.Objects.Schedule;
using Dratara.Infrastructure.Communication.VCX.Objects.Blacklist;
using Dratara.Infrastructure.Communication.VCX.Objects.Configuration;
using Dratara.Infrastructure.Communication.VCX.Objects.Credential;
using Dratara.Infrastructure.Communication.VCX.Objects.DeviceParameters;
using Dratara.Infrastructure.Communication.VCX.Objects.Schedule;
using Xunit;

namespace Dratara.Infrastructure.Communication.VCX.Tests
{
    // Runs against the controller stand-in (stubs/VCXController) on 127.0.0.1.
    public class VCXDraneNoriceTests
    {
        /// <summary>
        /// The 32 bytes run 1, 2, … 32, the key every controller here is started with.
        /// </summary>
        private static readonly byte[] Key = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray();

        private static VCXDraneNorice Open(VCXController.VCXController controller, byte[] key)
        {
            // Connect is expected to succeed even with a key other than the controller's. Only
            // Authenticate checks the key.
            var client = new VCXDraneNorice(IPAddress.Loopback.ToString(), controller.Port, "admin", "secret", key);
            Assert.True(client.Connect());
            return client;
        }

        private static VCXCredential Credential(uint id)
        {
            var credential = new VCXCredential
            {
                Id = id, PinCode = "1234", Description = "Front door",
                ValidFrom = new DateTime(2024, 1, 1, 8, 0, 0), ValidTo = new DateTime(2030, 12, 31, 18, 0, 0),
                AccessPrivileges = new List<AccessPrivilege>
                {
                    new AccessPrivilege { AccessMatching = AccessMatchingPrivileges.ACCESS_ACCORDING_TO_DOOR_ID, Id = 3, ScheduleNumber = 2 }
                }
            };
            // The credential's file index is set to its id, so credential 7 sits at index 7.
            credential.File.Index = id;
            return credential;
        }

        [Fact]
        public void AuthenticatesAndReadsStatusAndConfiguration()
        {
            using (var controller = new VCXController.VCXController("admin", "secret", Key, null))
            using (var client = Open(controller, Key))
            {
                Assert.True(client.Authenticate());
                Assert.Contains("SUCCESS", client.GetStatus());

                // PINs of odd length or ending in '*' and a schedule's number read back as written.
                var odd = Credential(8);
                // This PIN has five digits, an odd length, and the next one ends in a star. Both
                // are expected to read back unchanged.
                odd.PinCode = "12345";
                var star = Credential(9);
                star.PinCode = "12*";
                var schedule = new VCXSchedule
                {
                    Index = 3, Entries = new List<VCXScheduleEntry> { new VCXScheduleEntry {
                        WeekDays = new ScheduleWeekDays { Monday = true }, TimePeriods = new List<ScheduleTimePeriod> {
                            new ScheduleTimePeriod { TimeFrom = TimeSpan.FromHours(8), TimeTo = TimeSpan.FromHours(16) } } } }
                };
                // An empty blacklist and default device parameters are supplied alongside the
                // credentials and schedule.
                client.SetConfiguration(new VCXConfiguration
                {
                    Credentials = new List<VCXCredential> { Credential(7), odd, star }, Schedules = new List<VCXSchedule> { schedule },
                    Blacklist = new VCXBlacklist { Entries = new List<VCXBlacklistEntry>() }, Parameters = new VCXDeviceParameters()
                });
                var configuration = client.GetConfiguration();
                Assert.Equal("Front door", configuration.Credentials.First().Description);
                // The credentials read back in the order they were written: 7, then odd, then
                // star.
                Assert.Equal(new[] { "1234", "12345", "12*" }, configuration.Credentials.Select(credential => credential.PinCode));
                Assert.Equal(3u, configuration.Schedules.Single().Index);
            }
        }

        [Fact]
        public void WrittenCredentialReadsBackWithItsPrivileges()
        {
            using (var controller = new VCXController.VCXController("admin", "secret", Key, null))
            using (var client = Open(controller, Key))
            {
                Assert.True(client.Authenticate());
                Assert.True(client.SetCredential(Credential(7)));

                var credential = client.GetCredential(7);
                Assert.Equal(new object[] { 7u, "1234", "Front door" }, new object[] { credential.Id, credential.PinCode, credential.Description });
                var privilege = credential.AccessPrivileges.Single();
                Assert.Equal(AccessMatchingPrivileges.ACCESS_ACCORDING_TO_DOOR_ID, privilege.AccessMatching);
                Assert.Equal(3, privilege.Id);
                // Only credential 7 was written, so reading index 8 gives null instead of
                // throwing.
                Assert.Null(client.GetCredential(8));
            }
        }

        [Fact]
        public void ReadsEventLogEntries()
        {
            using (var controller = new VCXController.VCXController("admin", "secret", Key, null))
            using (var client = Open(controller, Key))
            {
                Assert.True(client.Authenticate());

                // The controller is expected to start with exactly one log entry, a system
                // restart, which these arguments return.
                var entry = client.GetEventLogEntries(0, 0).Single();
                Assert.Equal(VCXEventLogEntry.VCXEventLogEventId.EVN_SYSTEM_EVENT, entry.EventId);
                Assert.Equal(VCXEventLogEntry.VCXEventLogSystemEvent.SYSEVN_SYSTEM_RESTART, entry.EventInfo);
            }
        }

        [Fact]
        public void AnotherKeyIsNotAuthenticatedAndCommandsAreRefused()
        {
            using (var controller = new VCXController.VCXController("admin", "secret", Key, null))
            using (var client = Open(controller, new byte[32]))
            {
                // With a different key, authentication fails. Commands then throw, whether they
                // read status or write a value.
                Assert.False(client.Authenticate());
                Assert.ThrowsAny<Exception>(() => client.GetStatus());
                Assert.ThrowsAny<Exception>(() => client.SetLocalAttendanceZonePresenceCount(5));
            }
        }

        [Fact]
        public void ListenerReceivesTheEventLogNotification()
        {
            // The probe finds a free UDP port and is closed so the listener can bind it.
            var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            var port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            probe.Close();

            var listener = new VCXListener();
            var received = new ManualResetEvent(false);
            EventNotificationMessage message = null;
            listener.MessageReceived += (sender, m) => { message = m; received.Set(); };
            // Listening starts before the controller exists, so the notification its start sends
            // is not missed.
            listener.StartListening(port);
            try
            {
                using (new VCXController.VCXController("admin", "secret", Key, new IPEndPoint(IPAddress.Loopback, port)))
                    Assert.True(received.WaitOne(5000), "no notification");
                // The handler assigned message before Set, so it is non-null once the wait
                // succeeded.
                Assert.Equal(1, message.Head);
            }
            finally
            {
                listener.Dispose();
            }
        }
    }
}
