/*
 * Imports chosen object kinds of a RACS JSON export into an ImportServer's database that already
 * holds some matching objects, then checks stored results and error messages. Import writes the
 * fragment to a temporary file and builds a source through the factory. It runs only the commands
 * whose code is among the passed kinds, in Order, and collects the bare error messages. The tests
 * cover CCTV and fingerprint devices and their video and image links, object maps, organizations
 * with credentials and operators, time attendance keypad shortcuts and visitors. Each test seeds
 * rows, imports and reads back through proxy services.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Data.Import.Racs;
using Xunit;

namespace Dratara.Racs.Infrastructure.Tests
{
    /// <summary>
    /// A RACS export's CCTV and fingerprint devices, links, maps, organizations, operators, visitors and
    /// time attendance modes, imported as the data import screen runs the commands: the kinds the file
    /// offers, in the import's order.
    /// </summary>
    public class ImportDevicesAndOrganizationsTests
    {
        /// <summary>
        /// Unlike a full run, only the listed kinds are executed, and with none passed nothing runs
        /// and the list is empty. Messages are stored without a type code, so asserts compare them
        /// directly with names such as "ImageLinkEventNotFound".
        /// </summary>
        private static List<string> Import(ImportServer server, string json, params ImportObjectType[] kinds)
        {
            var path = Path.GetTempFileName();
            try
            {
                // The fragment must be top-level properties without outer braces; this line adds
                // the braces and the VersionInfo property.
                File.WriteAllText(path, @"{ ""VersionInfo"": ""1.0.0.99999"", " + json + " }");
                var services = new ServiceContainer();
                services.AddService<IServerProxy>(server.ServerProxy);
                var source = new RacsJsonImportSourceFactory().Create(new RacsJsonImportSourceParameters(path), services);
                var errors = new List<string>();
                // Kinds are matched by Code, and sorting by Order decides which command runs first
                // when several are passed.
                foreach (var type in source.GetSupportedObjectTypes().Where(t => kinds.Any(k => k.Code == t.Code)).OrderBy(t => t.Order))
                {
                    var command = server.ServerProxy.GetService<IImportCommandFactory>().Create(type.Code, source);
                    command.Error += e => errors.Add(e.Message);
                    command.Execute(CancellationToken.None);
                }
                return errors;
            }
            finally
            {
                // Deletes the temporary file even if a command threw.
                File.Delete(path);
            }
        }

        /// <summary>
        /// Stores a controller "Hall" on network "LAN" and returns its ID, for objects that need a
        /// controller.
        /// </summary>
        private static int StoreController(ImportServer server)
        {
            return new AccessControllersService(new AccessControllersRepository(server.ContextFactory), null, null, server.ContextFactory)
                .Insert(new AccessController { Name = "Hall", Network = new Network { Name = "LAN" } });
        }

        [Fact]
        public void Cctv_and_fingerprint_devices_are_imported_and_the_links_take_their_points_doors_devices_and_events()
        {
            using (var server = new ImportServer())
            {
                var controllerId = StoreController(server);
                // gate, front and camera are kept as variables so their generated IDs can be
                // compared after import.
                var gate = new AccessPoint { Name = "Gate", AccessControllerID = controllerId };
                var front = new AccessDoor { Name = "Front", AccessControllerID = controllerId };
                var camera = new CctvDevice { Name = "Gate camera" };
                using (var context = server.ContextFactory.Create())
                {
                    context.AddRange(gate, front, camera, new FingerprintDevice { Name = "Reader 1" });
                    context.SaveChanges();
                    // The stored "Gate video" points at the gate; the file's entry of the same
                    // name gives it a new object, type and device.
                    context.Add(new VideoLink { Name = "Gate video", DeviceID = camera.ID, ObjectType = 1031, ObjectID = gate.ID });
                    context.SaveChanges();
                }
                var eventLog = server.ServerProxy.GetService<IEventLogProxyService>();
                // Only event 4001 is inserted, so the image link's 4999 cannot be resolved.
                eventLog.InsertEvent(new Event { Code = 4001, Name = "Door forced" });

                var errors = Import(server, @"""CctvDevices"": [ { ""Name"": ""Yard camera"" } ],
                    ""FingerprintDevices"": [ { ""Name"": ""Reader 1"" }, { ""Name"": ""Reader 2"" } ],
                    ""VideoLinks"": [ { ""Name"": ""Gate video"", ""DeviceName"": ""Yard camera"", ""ObjectName"": ""Front"", ""ObjectType"": 1042, ""EventsCodes"": [ 4001 ] },
                        { ""Name"": ""Lost video"", ""DeviceName"": ""Gate camera"", ""ObjectName"": ""Nowhere"", ""ObjectType"": 1031, ""EventsCodes"": [] } ],
                    ""ImageLinks"": [ { ""Name"": ""Gate image"", ""DeviceName"": ""Gate camera"", ""ObjectName"": ""Gate"", ""ObjectType"": 1031, ""EventsCodes"": [ 4001, 4999 ] } ]",
                    ImportObjectTypes.CctvDevice, ImportObjectTypes.FingerprintDevice, ImportObjectTypes.VideoLink, ImportObjectTypes.ImageLink);

                var cctv = server.ServerProxy.GetService<ICctvDeviceProxyService>();
                var devices = cctv.GetAllListItems().OrderBy(d => d.Name).ToList();
                // "Gate camera" is kept and "Yard camera" added. Ordering by name puts "Yard
                // camera" at index 1, which the video link assert uses.
                Assert.Equal(new[] { "Gate camera", "Yard camera" }, devices.Select(d => d.Name));
                Assert.Equal(new[] { "Reader 1", "Reader 2" }, server.ServerProxy.GetService<IFingerprintDeviceProxyService>().GetAllListItems().Select(d => d.Name).OrderBy(n => n));
                var video = cctv.GetAllVideoLinks().Single();
                // A single video link means "Lost video" was refused. The stored link now has the
                // file's type, the "Front" door and "Yard camera".
                Assert.Equal(new object[] { "Gate video", (short)1042, front.ID, devices[1].ID }, new object[] { video.Name, video.ObjectType, video.ObjectID, video.DeviceID });
                Assert.Equal(new[] { 4001 }, eventLog.GetAllEventsAssignedToSpecifiedVideoLink(video.ID).Select(e => e.Code));
                var image = cctv.GetAllImageLinks().Single();
                Assert.Equal(new object[] { (short)1031, gate.ID, camera.ID }, new object[] { image.ObjectType, image.ObjectID, image.DeviceID });
                // The image link is stored with the resolvable 4001 only; 4999 was reported and
                // dropped.
                Assert.Equal(new[] { 4001 }, eventLog.GetAllEventsAssignedToSpecifiedImageLink(image.ID).Select(e => e.Code));
                // The whole list is compared in order, so an extra or reordered message fails the
                // test.
                Assert.Equal(new[] { "AccessPointNotFoundForVideoLink", "ImageLinkEventNotFound" }, errors);
            }
        }

        [Fact]
        public void A_stored_object_maps_elements_are_placed_on_the_named_objects_and_a_new_map_is_refused_without_a_licence()
        {
            using (var server = new ImportServer())
            {
                var front = new AccessDoor { Name = "Front", AccessControllerID = StoreController(server) };
                var camera = new CctvDevice { Name = "Gate camera" };
                var map = new ObjectMap { Name = "Ground floor" };
                using (var context = server.ContextFactory.Create())
                {
                    context.AddRange(front, camera, map);
                    context.SaveChanges();
                }

                var errors = Import(server, @"""ObjectMaps"": [ { ""Name"": ""Roof"", ""Elements"": [] }, { ""Name"": ""Ground floor"", ""Elements"": [
                    { ""ObjectName"": ""Front"", ""ObjectType"": 1042 }, { ""ObjectName"": ""Back"", ""ObjectType"": 1042 }, { ""ObjectName"": ""Gate camera"", ""ObjectType"": 1064 } ] } ]",
                    ImportObjectTypes.ObjectMap);

                var maps = server.ServerProxy.GetService<IObjectMapProxyService>();
                // "Roof" is absent, so the new map was refused; only the stored map remains.
                Assert.Equal(new[] { "Ground floor" }, maps.GetAllListItems().Select(m => m.Name));
                // Elements are compared as sorted "type id" strings. "Back" matches no door, so
                // only the "Front" and camera elements were placed.
                Assert.Equal(new[] { "1042 " + front.ID, "1064 " + camera.ID }, maps.GetElements(map.ID).Select(e => e.ObjectType + " " + e.ObjectID).OrderBy(e => e));
                // The two errors are the refused "Roof" map and the missing "Back" door.
                Assert.Equal(2, errors.Count);
                Assert.Contains(errors, e => e.Contains("ObjectMap"));
                Assert.Contains("ObjectMapElementAccessDoorNotFound", errors);
            }
        }

        [Fact]
        public void A_stored_organization_takes_the_files_persons_credentials_and_schedules_and_an_operator_of_its_scope_its_roles()
        {
            using (var server = new ImportServer())
            {
                var person = new AccessUserPerson { Name = "John Smith" };
                var schedule = new Schedule { Name = "Night", Type = 1 };
                var tenant = Organization.CreateNew("Tenant A", "");
                using (var context = server.ContextFactory.Create())
                {
                    // "Guards" exists but "Cleaners" does not; "guard2" is a stored operator and
                    // "guard1" is new.
                    context.AddRange(person, schedule, tenant, new Role { Name = "Guards" }, new Operator { Name = "guard2" });
                    context.SaveChanges();
                }

                // the credential is stored inactive (no licence), before the organization that names it
                var errors = Import(server, @"""Credentials"": [ { ""Name"": ""Card of John"", ""UserName"": ""John Smith"", ""IsPerson"": true } ],
                    ""Organizations"": [ { ""Name"": ""Tenant A"", ""AccessUserPersons"": [ { ""Name"": ""John Smith"", ""AccessLevel"": 2 } ], ""AccessUserVisitors"": [],
                        ""AccessCredentials"": [ { ""Name"": ""Card of John"", ""AccessLevel"": 1 } ], ""AccessZones"": [], ""AlarmZones"": [], ""AccessRights"": [], ""Calendars"": [],
                        ""Schedules"": [ { ""Name"": ""Night"", ""AccessLevel"": 1 } ], ""AccessPoints"": [], ""ObjectMaps"": [] } ],
                    ""Operators"": [ { ""Name"": ""guard1"", ""Scope"": 1, ""OrganizationName"": ""Tenant A"", ""Roles"": [ ""Guards"", ""Cleaners"" ] },
                        { ""Name"": ""guard2"", ""Roles"": [ ""Guards"" ] } ]",
                    ImportObjectTypes.Credential, ImportObjectTypes.Organization, ImportObjectTypes.Operator);

                var organizations = server.ServerProxy.GetService<IRacsOrganizationsService>();
                // The organization's person, credential and schedule lists each hold the one
                // object the file names.
                Assert.Equal(new[] { person.ID }, organizations.GetUserPersons(tenant.ID).Select(p => p.AccessUserPersonID));
                var credential = server.ServerProxy.GetService<IAccessCredentialProxyService>().GetAllListItems().Single();
                Assert.Equal(new[] { credential.ID }, organizations.GetCredentials(tenant.ID).Select(c => c.AccessCredentialID));
                Assert.Equal(new[] { schedule.ID }, organizations.GetSchedules(tenant.ID).Select(s => s.ScheduleID));
                var operators = server.ServerProxy.GetService<IOperatorProxyService>();
                var guard = operators.GetAllListItems().Single(o => o.Name == "guard1");
                // ScopeIdentity is the ID of the organization named by OrganizationName.
                Assert.Equal(tenant.ID, operators.GetById(guard.ID).ScopeIdentity);
                // The missing "Cleaners" role is reported and skipped, leaving only "Guards".
                Assert.Equal(new[] { "Guards" }, operators.GetRoles(guard.ID).Select(r => r.Name));
                var guard2 = operators.GetAllListItems().Single(o => o.Name == "guard2");
                // The stored operator gains the role the file gives it.
                Assert.Equal(new[] { "Guards" }, operators.GetRoles(guard2.ID).Select(r => r.Name));
                Assert.Equal(new[] { "RoleNotFoundForOperator", "AccessCredentialInactivatedDueToLimit" }, errors);
            }
        }

        [Fact]
        public void A_time_attendance_modes_keypad_shortcut_in_use_is_kept_or_replaced_by_a_free_one()
        {
            using (var server = new ImportServer())
            {
                var modes = server.ServerProxy.GetService<ITimeAttendanceModeProxyService>();
                using (var context = server.ContextFactory.Create())
                {
                    // Shortcut 5 is held by "Lunch" and shortcut 1 by "Doctor"; the file asks for
                    // both of these taken values.
                    context.AddRange(new TimeAttendanceMode { Name = "Lunch", Code = "L", KeypadShortcut = 5 }, new TimeAttendanceMode { Name = "Doctor", Code = "D", KeypadShortcut = 1 });
                    context.SaveChanges();
                }

                var errors = Import(server, @"""TimeAttendanceModes"": [ { ""Name"": ""Lunch break"", ""Code"": ""L"", ""KeypadShortcut"": 1 }, { ""Name"": ""Trip"", ""Code"": ""T"", ""KeypadShortcut"": 5 } ]",
                    ImportObjectTypes.TaMode);

                // Modes are matched by Code, so "L" updates the stored "Lunch" rather than adding
                // a new one.
                var lunch = modes.GetAllListItems().Single(m => m.Code == "L");
                // The name takes the file's value, but the shortcut stays 5, because the requested
                // 1 is held by "Doctor".
                Assert.Equal(new object[] { "Lunch break", 5 }, new object[] { lunch.Name, lunch.KeypadShortcut });
                // The new "Trip" asked for 5, which "Lunch" holds, and got 2, a value neither
                // stored mode uses.
                Assert.Equal(2, modes.GetAllListItems().Single(m => m.Code == "T").KeypadShortcut);
                // Two messages are raised; their text is not checked.
                Assert.Equal(2, errors.Count);
            }
        }

        [Fact]
        public void A_new_visitor_is_refused_without_a_licence_and_a_stored_one_left_as_it_is()
        {
            using (var server = new ImportServer())
            {
                using (var context = server.ContextFactory.Create())
                {
                    // "Ann Lee" is stored with a VisitPurpose the file does not carry.
                    context.AddRange(new AccessUserVisitor { Name = "Ann Lee", VisitPurpose = "Audit" });
                    context.SaveChanges();
                }

                var errors = Import(server, @"""Visitors"": [ { ""Name"": ""Ann Lee"", ""Assets"": [] }, { ""Name"": ""Tom Fox"", ""Assets"": [] } ]", ImportObjectTypes.Visitor);

                var visitors = server.ServerProxy.GetService<IAccessUserPersonProxyService>().GetAllVisitorsListItems();
                // Only the stored visitor exists; "Tom Fox" was refused.
                Assert.Equal(new[] { "Ann Lee" }, visitors.Select(v => v.Name));
                // Exactly one message is raised, and it names the visitor kind.
                Assert.Contains("AccessUserVisitor", errors.Single());
            }
        }
    }
}
