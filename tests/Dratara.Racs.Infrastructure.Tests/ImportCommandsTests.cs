/*
 * Runs the import pipeline end to end. Each test writes a CSV or JSON export to a temporary file,
 * opens it through a source factory, then asks the server's IImportCommandFactory for one command
 * per object type and executes them in turn. Objects that the file refers to by name, such as
 * controllers, persons, groups or schedules, are stored beforehand through the data context or
 * proxy services. Every command's Error event feeds a list, so the assertions check both what
 * reached the store and which messages a refused or degraded record produced. Each temporary file
 * is deleted in a finally block while the ImportServer is still in scope.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Dratara.Infrastructure.Data.Import;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Data.Import.Racs;
using Dratara.Racs.Infrastructure.Data.Import.Racs.Csv;
using Xunit;

namespace Dratara.Racs.Infrastructure.Tests
{
    /// <summary>
    /// Holds one fact per import scenario. The tests share no state: each builds its own
    /// ImportServer and temporary file, so they can run in any order.
    /// </summary>
    public class ImportCommandsTests
    {
        /// <summary>
        /// The CSV has three rows. The first continues past the "#CRED" and "#FACTOR" markers, the
        /// second stops earlier, and the third is a single word. The assertions expect the group to
        /// be stored, the person records to be refused, one credential to be stored disabled, and
        /// three parsing errors across all commands.
        /// </summary>
        [Fact]
        public void A_files_groups_persons_and_credentials_are_imported_as_far_as_no_licence_lets_them()
        {
            // GetTempFileName creates an empty file on disk, which WriteAllLines then overwrites;
            // the finally block below removes it.
            var path = Path.GetTempFileName();
            File.WriteAllLines(path, new[]
            {
                "1;John Smith;John;Smith;E-17;;Staff;#CRED;Card of John;true;false;;;;;;#FACTOR;Card;0;0;;1A;false;HEX",
                "2;Ann Lee;Ann;Lee;;;Staff",
                "broken"
            });
            // The server is disposed after the finally block has run, so the file is already gone
            // before teardown.
            using (var server = new ImportServer())
            {
                try
                {
                    // Unlike the JSON factory calls in later tests, the CSV factory is given null
                    // in place of a service container.
                    var source = new RacsCsvImportSourceFactory().Create(new RacsCsvImportSourceParameters(path), null);
                    var commands = server.ServerProxy.GetService<IImportCommandFactory>();
                    var errors = new List<string>();
                    // Commands run by ascending Order, so types that other records look up by
                    // name, such as groups, are handled before the records that need them.
                    foreach (var type in source.GetSupportedObjectTypes().OrderBy(t => t.Order))
                    {
                        var command = commands.Create(type.Code, source);
                        // The test expects Execute to return normally even when records fail.
                        // Problems arrive only through this event, so every type still runs and
                        // the messages can be counted afterwards.
                        command.Error += e => errors.Add(e.Message);
                        command.Execute(CancellationToken.None);
                    }

                    // Both readable rows end their fixed part with "Staff", yet a single group is
                    // expected, so a repeated name must not yield a duplicate.
                    Assert.Equal(new[] { "Staff" }, server.ServerProxy.GetService<IAccessUserGroupProxyService>().GetAllListItems().Select(g => g.Name));
                    // No person is stored; the next line expects two messages naming
                    // AccessUserPerson, as many as there are readable rows.
                    Assert.Empty(server.ServerProxy.GetService<IAccessUserPersonProxyService>().GetAllListItems());
                    Assert.Equal(2, errors.Count(e => e.Contains("AccessUserPerson")));
                    // Single fails unless exactly one credential is stored, so the first row's
                    // credential is kept even though its person was refused.
                    var credential = server.ServerProxy.GetService<IAccessCredentialProxyService>().GetAllListItems().Single();
                    Assert.Equal("Card of John", credential.Name);
                    Assert.Equal(1, credential.Disable);
                    // Three whole "ParsingError" messages are expected over all commands together.
                    // They are matched by equality, not by Contains.
                    Assert.Equal(3, errors.Count(e => e == "ParsingError"));
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }

        /// <summary>
        /// Imports a JSON export with two groups, one naming the other as parent, and two
        /// credentials for the same user. The store already holds the person, the group "Sub"
        /// without a parent, the "Card" factor type and a disabled "Card of John".
        /// </summary>
        [Fact]
        public void A_RACS_exports_stored_group_takes_its_parent_and_its_credentials_are_linked_to_their_persons_and_a_stored_one_takes_its_values_and_new_factors()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, @"{ ""VersionInfo"": ""1.0.0.99999"", ""Groups"": [ { ""Name"": ""Staff"" }, { ""Name"": ""Sub"", ""ParentName"": ""Staff"" } ], ""Credentials"": [
                { ""Name"": ""Card of John"", ""UserName"": ""John Smith"", ""IsPerson"": true, ""ExpiryTime"": ""2030-01-31T00:00:00"", ""Factors"": [ { ""Value"": ""26"", ""FactorTypeName"": ""Card"" } ] },
                { ""Name"": ""Spare"", ""UserName"": ""John Smith"", ""IsPerson"": true } ] }");
            using (var server = new ImportServer())
            {
                try
                {
                    // The person is kept in a variable so that its GlobalID can be read after
                    // SaveChanges and compared with the credential links.
                    var person = new AccessUserPerson { Name = "John Smith" };
                    using (var context = server.ContextFactory.Create())
                    {
                        // The factor type is stored because the credential's factor refers to it
                        // by FactorTypeName and factor types are not imported here. "Sub" is
                        // stored without a ParentID, so any parent it ends up with must come from
                        // the import.
                        context.AddRange(person, new AccessUserGroup { Name = "Sub" }, new CredentialAuthenticationFactorType { Name = "Card", Type = (short)FactorFormatTypes.CardNumber, IsInBuild = true },
                            new AccessCredential { Name = "Card of John", Disable = 1 });
                        context.SaveChanges();
                    }
                    // The JSON source factory receives a service container holding the server
                    // proxy, unlike the CSV factory in the first test.
                    var services = new ServiceContainer();
                    services.AddService<IServerProxy>(server.ServerProxy);
                    var source = new RacsJsonImportSourceFactory().Create(new RacsJsonImportSourceParameters(path), services);
                    var errors = new List<string>();
                    // Only groups and credentials are imported; persons and factor types come from
                    // the store.
                    foreach (var type in new[] { ImportObjectTypes.Group, ImportObjectTypes.Credential })
                    {
                        var command = server.ServerProxy.GetService<IImportCommandFactory>().Create(type.Code, source);
                        command.Error += e => errors.Add(e.Message);
                        command.Execute(CancellationToken.None);
                    }

                    // the source names no properties (None: every one, as for persons); the new credential is stored inactive (no licence)
                    Assert.Equal(new[] { "AccessCredentialInactivatedDueToLimit" }, errors);
                    using (var context = server.ContextFactory.Create())
                    {
                        // "Staff" is new and "Sub" was already stored, so this checks that an
                        // existing group is updated with a parent created by the same command.
                        Assert.Equal(context.Set<AccessUserGroup>().Single(g => g.Name == "Staff").ID, context.Set<AccessUserGroup>().Single(g => g.Name == "Sub").ParentID);
                        // Template rows are filtered out so only the two imported credentials
                        // remain. Ordering by name puts "Card of John" before "Spare".
                        var credentials = context.Set<AccessCredential>().Where(c => !c.IsTemplate).OrderBy(c => c.Name).ToList();
                        // Both credential entries name "John Smith" with IsPerson true, so both
                        // must point to the stored person's GlobalID.
                        Assert.Equal(new int?[] { person.GlobalID, person.GlobalID }, credentials.Select(c => c.AccessUserGlobalID));
                        // The stored credential had Disable 1; after the import it must be 0 and
                        // carry the ExpiryTime from the file.
                        Assert.Equal(new object[] { 0, new DateTime(2030, 1, 31) }, new object[] { credentials[0].Disable, credentials[0].ExpiryTime });
                        // Exactly one non-template factor exists, and it belongs to "Card of
                        // John", the only credential entry that lists a factor.
                        Assert.Equal(credentials[0].ID, context.Set<CredentialAuthenticationFactor>().Single(f => !f.IsTemplate).AccessCredentialID);
                    }
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }

        /// <summary>
        /// Imports asset types, assets and a factor type from a JSON export. The asset group
        /// "Store" exists only in the store, because both assets name it but the file does not
        /// define it.
        /// </summary>
        [Fact]
        public void A_RACS_exports_asset_types_and_assets_are_imported_and_its_factor_types_refused_without_a_licence()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, @"{ ""VersionInfo"": ""1.0.0.99999"",
                ""AssetTypes"": [ { ""Name"": ""Laptop"" } ],
                ""Assets"": [ { ""Name"": ""Laptop 7"", ""TypeName"": ""Laptop"", ""GroupName"": ""Store"" }, { ""Name"": ""Key 2"", ""TypeName"": ""Key"", ""GroupName"": ""Store"" } ],
                ""FactorTypes"": [ { ""Name"": ""Card"", ""Type"": 0, ""FormatCode"": 1, ""Classes"": [ 1 ] } ] }");
            using (var server = new ImportServer())
            {
                try
                {
                    // The group is inserted through the proxy service, so the assets' GroupName
                    // can resolve to it.
                    server.ServerProxy.GetService<IAccessUserGroupProxyService>().Insert(new AccessUserGroup { Name = "Store" });
                    var services = new ServiceContainer();
                    services.AddService<IServerProxy>(server.ServerProxy);
                    var source = new RacsJsonImportSourceFactory().Create(new RacsJsonImportSourceParameters(path), services);
                    var commands = server.ServerProxy.GetService<IImportCommandFactory>();
                    var errors = new List<string>();
                    foreach (var type in source.GetSupportedObjectTypes().OrderBy(t => t.Order))
                    {
                        var command = commands.Create(type.Code, source);
                        // Each message is prefixed with the object type code, so it can be traced
                        // to the command that raised it.
                        command.Error += e => errors.Add(type.Code + " " + e.Message);
                        command.Execute(CancellationToken.None);
                    }

                    var laptop = server.ServerProxy.GetService<IAccessUserAssetTypeProxyService>().GetAllListItems().Single();
                    Assert.Equal("Laptop", laptop.Name);
                    var assets = server.ServerProxy.GetService<IAccessUserAssetProxyService>().GetAllListItems().OrderBy(a => a.Name).ToList();
                    Assert.Equal(new[] { "Key 2", "Laptop 7" }, assets.Select(a => a.Name));
                    // After ordering by name, "Key 2" comes first. Its type "Key" is neither in
                    // the file nor stored, so it is kept with a null TypeID and one
                    // AccessUserAssetTypeNotFound message. "Laptop 7" takes the imported type's
                    // ID.
                    Assert.Equal(new int?[] { null, laptop.ID }, assets.Select(a => a.TypeID));
                    Assert.Single(errors, e => e.Contains("AccessUserAssetTypeNotFound"));
                    // No factor type named "Card" may be stored; a message naming
                    // CredentialAuthenticationFactorType is expected instead.
                    Assert.DoesNotContain(server.ServerProxy.GetService<ICredentialAuthenticationFactorTypeProxyService>().GetAllListItems(), f => f.Name == "Card");
                    Assert.Contains(errors, e => e.Contains("CredentialAuthenticationFactorType"));
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }
    
        /// <summary>
        /// Imports many configuration types from one export. Only "Doors" is stored first, because
        /// the access right names it by FunctionGroupName.
        /// </summary>
        [Fact]
        public void A_RACS_exports_configuration_is_imported_in_order_with_its_links_and_a_controller_needs_a_known_network()
        {
            var path = Path.GetTempFileName();
            // The controller names "Building B" while the file's only network is "Building A";
            // that mismatch is the case the single expected error covers.
            File.WriteAllText(path, @"{ ""VersionInfo"": ""1.0.0.99999"",
                ""Networks"": [ { ""Name"": ""Building A"" } ],
                ""Calendars"": [ { ""Name"": ""Holidays"", ""DateList"": [ { ""Date"": ""2026-12-24T00:00:00"", ""StartDate"": ""2026-12-24T00:00:00"", ""EndDate"": ""2026-12-26T00:00:00"" } ] } ],
                ""AccessControllers"": [ { ""Name"": ""Hall"", ""NetworkName"": ""Building B"" } ],
                ""EventLogEntryCategories"": [ { ""Name"": ""Night"" } ],
                ""Events"": [ { ""Code"": 4104, ""Name"": ""Cleaning started"", ""DefaultCategoryName"": ""Night"", ""IsUserEvent"": true } ],
                ""EventLogFilters"": [ { ""Name"": ""Night events"", ""Categories"": [ ""Night"" ], ""Events"": [ 4104 ], ""Severities"": [ 2 ],
                    ""AccessZone"": [], ""AlarmZone"": [], ""Assets"": [], ""AutomationPoints"": [], ""Controllers"": [], ""Doors"": [], ""FunctionKeys"": [], ""Groups"": [], ""Inputs"": [], ""Locations"": [], ""Networks"": [], ""Persons"": [], ""Points"": [], ""PointSources"": [], ""Sources"": [], ""Users"": [] } ],
                ""TimeAttendanceModes"": [ { ""Name"": ""Lunch"", ""Code"": ""L"", ""KeypadShortcut"": 5 } ],
                ""Schedules"": [ { ""Name"": ""Office hours"", ""Type"": 1, ""ScheduleDefault"": ""1"", ""DailySchedules"": [], ""Exceptions"": [] } ],
                ""CustomFieldDefinitions"": [ { ""Name"": ""Badge colour"", ""Values"": [] } ],
                ""AccessRights"": [ { ""Name"": ""Day shift"", ""FunctionGroupName"": ""Doors"", ""AccessRuleDataList"": [] } ],
                ""AccessRightsGroups"": [ { ""Name"": ""Shifts"", ""Rightses"": [ ""Day shift"" ] } ],
                ""FingerprintDevices"": [ { ""Name"": ""Reader 1"" } ],
                ""Operators"": [ { ""Name"": ""guard1"", ""Roles"": [ ""Guards"" ] } ],
                ""CctvDevices"": [ { ""Name"": ""Gate camera"" } ],
                ""Roles"": [ { ""Name"": ""Guards"", ""CommandPermissions"": [] } ] }");
            using (var server = new ImportServer())
            {
                try
                {
                    using (var context = server.ContextFactory.Create())
                    {
                        context.Add(new FunctionGroup { Name = "Doors" });
                        context.SaveChanges();
                    }
                    var services = new ServiceContainer();
                    services.AddService<IServerProxy>(server.ServerProxy);
                    var source = new RacsJsonImportSourceFactory().Create(new RacsJsonImportSourceParameters(path), services);
                    var commands = server.ServerProxy.GetService<IImportCommandFactory>();
                    var errors = new List<string>();
                    foreach (var type in source.GetSupportedObjectTypes().OrderBy(t => t.Order))
                    {
                        var command = commands.Create(type.Code, source);
                        command.Error += e => errors.Add(type.Code + " " + e.Message);
                        command.Execute(CancellationToken.None);
                    }

                    Assert.Equal(new[] { "Building A" }, server.ServerProxy.GetService<INetworkProxyService>().GetAllListItems().Select(n => n.Name));
                    // GetAllWithoutCheckingPermission returns no controllers, because the
                    // controller's network could not be found.
                    Assert.Empty(server.ServerProxy.GetService<IAccessControllerProxyService>().GetAllWithoutCheckingPermission());
                    // Single means this must be the only message across all commands, so every
                    // other type in this export imports without error.
                    Assert.Contains("Network", errors.Single());
                    var calendars = server.ServerProxy.GetService<ICalendarProxyService>();
                    var holidays = calendars.GetAllListItems().Single(c => c.Name == "Holidays");
                    // The calendar entry keeps the EndDate given in its DateList.
                    Assert.Equal(new DateTime?[] { new DateTime(2026, 12, 26) }, calendars.GetCalendarEntries(holidays.ID).Select(e => e.EndDate));
                    var eventLog = server.ServerProxy.GetService<IEventLogProxyService>();
                    var night = eventLog.GetAllCategories().Single(c => c.Name == "Night");
                    Assert.Equal(night.ID, eventLog.GetAllEvents().Single(e => e.Code == 4104).DefaultCategoryID);
                    var filter = eventLog.GetAllFilters().Single(f => f.Name == "Night events");
                    // The filter's Severities array holding 2 is stored as the string "2".
                    Assert.Equal("2", filter.Severities);
                    Assert.Contains("Lunch", server.ServerProxy.GetService<ITimeAttendanceModeProxyService>().GetAllListItems().Select(m => m.Name));
                    Assert.Contains("Office hours", server.ServerProxy.GetService<IScheduleProxyService>().GetAllListItems().Select(s => s.Name));
                    Assert.Contains("Badge colour", server.ServerProxy.GetService<ICustomFieldDefinitionProxyService>().GetAllListItems().Select(d => d.Name));
                    var rightsGroups = server.ServerProxy.GetService<IAccessRightsGroupProxyService>();
                    var shifts = rightsGroups.GetAllListItems().Single(g => g.Name == "Shifts");
                    // Rightses lists access rights by name; the group must be linked to "Day
                    // shift" created by the access rights command.
                    Assert.Equal(new[] { "Day shift" }, rightsGroups.GetAssignedAccessRights(shifts.ID).Select(r => r.Name));
                    Assert.Equal(new[] { "Reader 1" }, server.ServerProxy.GetService<IFingerprintDeviceProxyService>().GetAllListItems().Select(d => d.Name));
                    var operators = server.ServerProxy.GetService<IOperatorProxyService>();
                    var guard = operators.GetAllListItems().Single(o => o.Name == "guard1");
                    // Roles appear after Operators in the file, yet the operator is linked to
                    // "Guards". The loop follows Order, not the layout of the file.
                    Assert.Equal(new[] { "Guards" }, operators.GetRoles(guard.ID).Select(r => r.Name));
                    Assert.Equal(new[] { "Gate camera" }, server.ServerProxy.GetService<ICctvDeviceProxyService>().GetAllListItems().Select(d => d.Name));
                    Assert.Contains(server.ServerProxy.GetService<IRoleProxyService>().GetAllListItems(), r => r.Name == "Guards");
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }

        /// <summary>
        /// A stored event 4001 named "Door forced" and a stored schedule of Type 2 meet an export
        /// that gives a different name and Type 1. Event 4002 is neither stored nor marked
        /// IsUserEvent in the file.
        /// </summary>
        [Fact]
        public void An_import_keeps_a_system_events_own_texts_adds_only_user_events_and_keeps_a_schedules_type()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, @"{ ""VersionInfo"": ""1.0.0.99999"",
                ""EventLogEntryCategories"": [ { ""Name"": ""Night"" } ],
                ""Events"": [ { ""Code"": 4001, ""Name"": ""Forced open"", ""DefaultCategoryName"": ""Night"" }, { ""Code"": 4002, ""Name"": ""Tamper"" } ],
                ""Schedules"": [ { ""Name"": ""Office hours"", ""Type"": 1, ""ScheduleDefault"": ""1"", ""DailySchedules"": [], ""Exceptions"": [] } ] }");
            using (var server = new ImportServer())
            {
                try
                {
                    var eventLog = server.ServerProxy.GetService<IEventLogProxyService>();
                    // The event is inserted through the event log service with only Code and Name
                    // set.
                    eventLog.InsertEvent(new Event { Code = 4001, Name = "Door forced" });
                    var schedules = server.ServerProxy.GetService<IScheduleProxyService>();
                    schedules.Insert(new Schedule { Name = "Office hours", Type = 2 });
                    var services = new ServiceContainer();
                    services.AddService<IServerProxy>(server.ServerProxy);
                    var source = new RacsJsonImportSourceFactory().Create(new RacsJsonImportSourceParameters(path), services);
                    var commands = server.ServerProxy.GetService<IImportCommandFactory>();
                    var errors = new List<string>();
                    // Categories are imported first so that the event's DefaultCategoryName can be
                    // resolved.
                    foreach (var type in new[] { ImportObjectTypes.EventLogEntryCategory, ImportObjectTypes.Event, ImportObjectTypes.Schedule })
                    {
                        var command = commands.Create(type.Code, source);
                        command.Error += e => errors.Add(e.Message);
                        command.Execute(CancellationToken.None);
                    }

                    var forced = eventLog.GetAllEvents().Single(e => e.Code == 4001);
                    // The stored name is kept over "Forced open" from the file, while the default
                    // category is still taken from the file.
                    Assert.Equal("Door forced", forced.Name);
                    Assert.Equal(eventLog.GetAllCategories().Single(c => c.Name == "Night").ID, forced.DefaultCategoryID);
                    // Event 4104 in the configuration test has IsUserEvent true and is added; 4002
                    // lacks that flag, is not added, and raises no message.
                    Assert.DoesNotContain(eventLog.GetAllEvents(), e => e.Code == 4002);
                    // The stored Type 2 is kept over the file's 1, and that attempted change
                    // raises the single expected message.
                    Assert.Equal(2, schedules.GetAllListItems().Single(x => x.Name == "Office hours").Type);
                    Assert.Equal(new[] { "ScheduleCannotUpdateType" }, errors);
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }

        /// <summary>
        /// Imports hardware objects that hang off the controller "Hall". The controller is inserted
        /// first together with its network "LAN" so that the file's names match, and a main board
        /// is stored as well.
        /// </summary>
        [Fact]
        public void A_controllers_capabilities_devices_lines_boards_and_displays_are_imported_under_the_stored_controller()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, @"{ ""VersionInfo"": ""1.0.0.99999"",
                ""AccessControllers"": [ { ""Name"": ""Hall"", ""NetworkName"": ""LAN"", ""Capabilities"": { ""AccessPointsLimit"": 8 } } ],
                ""Devices"": [ { ""Signature"": ""RS-1"", ""AccessControllerName"": ""Hall"", ""DeviceObjects"": [ { ""UniqueName"": ""IN1"", ""ObjectName"": ""Input 1"", ""ObjectKind"": 1 } ] } ],
                ""Inputs"": [ { ""Name"": ""Door contact"", ""AccessControllerName"": ""Hall"", ""DeviceSignature"": ""RS-1"", ""DeviceObjectUniqueName"": ""IN1"" } ],
                ""Outputs"": [ { ""Name"": ""Lock"", ""AccessControllerName"": ""Hall"" } ],
                ""FunctionKeys"": [ { ""Name"": ""F1"", ""AccessControllerName"": ""Hall"" } ],
                ""ControlCommands"": [ { ""Name"": ""Open all"", ""AccessControllerName"": ""Hall"" } ],
                ""AutomationPointGroups"": [ { ""Name"": ""Lights"", ""AccessControllerName"": ""Hall"" } ],
                ""MainBoards"": [ { ""Name"": ""Board"", ""AccessControllerName"": ""Hall"", ""Inputs"": [], ""Outputs"": [], ""FunctionKeys"": [], ""ControlCommands"": [] } ],
                ""Displays"": [ { ""Name"": ""Lobby"", ""AccessControllerName"": ""Hall"", ""DeviceSignature"": ""RS-1"", ""DeviceObjectUniqueName"": ""IN1"", ""Lines"": [] } ],
                ""AttendanceZones"": [ { ""Name"": ""Office"", ""Points"": [] } ] }");
            using (var server = new ImportServer())
            {
                try
                {
                    var factory = server.ContextFactory;
                    // The service is built with null for two of its dependencies and only Insert
                    // is called. The ID that Insert returns ties the later assertions to this
                    // controller.
                    var controllerId = new AccessControllersService(new AccessControllersRepository(factory), null, null, factory)
                        .Insert(new AccessController { Name = "Hall", Network = new Network { Name = "LAN" } });
                    using (var context = factory.Create())
                    {
                        // The pre-stored main board has a different name from the file's "Board".
                        context.Add(new MainBoard { Name = "Main board", AccessControllerID = controllerId });
                        context.SaveChanges();
                    }
                    var services = new ServiceContainer();
                    services.AddService<IServerProxy>(server.ServerProxy);
                    var source = new RacsJsonImportSourceFactory().Create(new RacsJsonImportSourceParameters(path), services);
                    var commands = server.ServerProxy.GetService<IImportCommandFactory>();
                    var errors = new List<string>();
                    foreach (var type in source.GetSupportedObjectTypes().OrderBy(t => t.Order))
                    {
                        var command = commands.Create(type.Code, source);
                        command.Error += e => errors.Add(e.Message);
                        command.Execute(CancellationToken.None);
                    }

                    // No message is expected: every name in the file resolves to the stored
                    // controller or to objects imported earlier in the loop.
                    Assert.Empty(errors);
                    var controllers = server.ServerProxy.GetService<IAccessControllerProxyService>();
                    using (var context = factory.Create())
                    {
                        // Exactly one capabilities row must exist, holding the file's
                        // AccessPointsLimit of 8, and the stored controller's CapabilitiesID must
                        // point to it.
                        var capabilities = context.Set<AccessControllerCapabilities>().Single();
                        Assert.Equal(8, capabilities.AccessPointsLimit);
                        Assert.Equal(capabilities.ID, controllers.GetById(controllerId).CapabilitiesID);
                    }
                    var devices = server.ServerProxy.GetService<IDeviceService>();
                    var device = devices.GetByAccessControllerId(controllerId).Single();
                    Assert.Equal("RS-1", device.Signature);
                    // The device has a single object, "IN1". The input "Door contact" and the
                    // display "Lobby" both refer to it by DeviceSignature plus
                    // DeviceObjectUniqueName, so both must end up with its ID.
                    var input = devices.GetDeviceObjectsByDeviceId(device.ID).Single();
                    Assert.Equal("IN1", input.UniqueName);
                    Assert.Equal(input.ID, controllers.GetAllInputs().Single(i => i.Name == "Door contact").DeviceObjectID);
                    Assert.Equal(new[] { "Lock" }, controllers.GetAllOutputs().Select(o => o.Name));
                    Assert.Equal(new[] { "F1" }, controllers.GetAllFunctionKeys().Select(k => k.Name));
                    Assert.Equal(new[] { "Open all" }, controllers.GetAllControlCommands().Select(c => c.Name));
                    Assert.Equal(new[] { "Lights" }, server.ServerProxy.GetService<IAutomationPointGroupProxyService>().GetAllListItems().Select(g => g.Name));
                    // Only the imported "Board" is listed, not the "Main board" stored before the
                    // import.
                    Assert.Equal(new[] { "Board" }, server.ServerProxy.GetService<IMainBoardProxyService>().GetAllListItems().Select(b => b.Name));
                    Assert.Equal(input.ID, controllers.GetDisplaysByControllerId(controllerId).Single(d => d.Name == "Lobby").DeviceObjectID);
                    Assert.Equal(new[] { "Office" }, server.ServerProxy.GetService<IAttendanceZoneProxyService>().GetAllListItems().Select(z => z.Name));
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }

        /// <summary>
        /// A role entry grants two permissions: one uses an object code the system knows, the other
        /// one it does not.
        /// </summary>
        [Fact]
        public void A_roles_known_permissions_are_granted_and_an_unknown_object_code_is_reported()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, @"{ ""VersionInfo"": ""1.0.0.99999"",
                ""Roles"": [ { ""Name"": ""Guards"", ""CommandPermissions"": [
                    { ""SystemObjectCode"": 1025, ""CommandCode"": 6248, ""HasPermission"": true },
                    { ""SystemObjectCode"": 9999, ""CommandCode"": 6248, ""HasPermission"": true } ] } ] }");
            using (var server = new ImportServer())
            {
                try
                {
                    var operators = server.ServerProxy.GetService<IOperatorProxyService>();
                    var roles = server.ServerProxy.GetService<IRoleProxyService>();
                    // The permission cache is initialised with the current operator and the
                    // operator and role services before the role command runs.
                    CommandPermissionCache.Init(server.ServerProxy.GetService<IAuthorizationService>().CurrentOperator, operators, roles);
                    var services = new ServiceContainer();
                    services.AddService<IServerProxy>(server.ServerProxy);
                    var source = new RacsJsonImportSourceFactory().Create(new RacsJsonImportSourceParameters(path), services);
                    // Only the Role command is created here, so no other type takes part.
                    var command = server.ServerProxy.GetService<IImportCommandFactory>().Create(ImportObjectTypes.Role.Code, source);
                    var errors = new List<string>();
                    command.Error += e => errors.Add(e.Message);
                    command.Execute(CancellationToken.None);

                    var guards = roles.GetAllListItems().Single(r => r.Name == "Guards");
                    // GetGrants returns pairs of system object code and command code. Only the
                    // pair with 1025 is kept; 9999 is left out and yields the
                    // RoleSystemObjectCodeNotDefined message.
                    Assert.Equal(new[] { new KeyValuePair<short, short>(1025, 6248) }, roles.GetGrants(guards.ID));
                    Assert.Equal(new[] { "RoleSystemObjectCodeNotDefined" }, errors);
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }

        /// <summary>
        /// The stored zones "Lobby" and "Perimeter" under controller "Hall" receive the schedule
        /// "Night" imported in the same run; "Roof" exists only in the file.
        /// </summary>
        [Fact]
        public void Stored_zones_take_their_imported_schedules_and_a_new_zone_is_refused_without_a_licence()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, @"{ ""VersionInfo"": ""1.0.0.99999"",
                ""Schedules"": [ { ""Name"": ""Night"", ""Type"": 1, ""ScheduleDefault"": ""1"", ""DailySchedules"": [], ""Exceptions"": [] } ],
                ""AccessZones"": [ { ""Name"": ""Lobby"", ""AccessControllerName"": ""Hall"", ""OccupancyResetScheduleName"": ""Night"", ""Inputs"": [], ""Outputs"": [], ""FunctionKeys"": [], ""ControlCommands"": [] },
                    { ""Name"": ""Roof"", ""AccessControllerName"": ""Hall"", ""Inputs"": [], ""Outputs"": [], ""FunctionKeys"": [], ""ControlCommands"": [] } ],
                ""AlarmZones"": [ { ""Name"": ""Perimeter"", ""AccessControllerName"": ""Hall"", ""ArmingScheduleName"": ""Night"", ""Inputs"": [], ""Outputs"": [], ""FunctionKeys"": [], ""ControlCommands"": [] } ] }");
            using (var server = new ImportServer())
            {
                try
                {
                    var factory = server.ContextFactory;
                    var controllerId = new AccessControllersService(new AccessControllersRepository(factory), null, null, factory)
                        .Insert(new AccessController { Name = "Hall", Network = new Network { Name = "LAN" } });
                    using (var context = factory.Create())
                    {
                        // Both zones are stored without schedules, so the schedule IDs checked
                        // below can only come from the import.
                        context.Add(new AccessZone { Name = "Lobby", AccessControllerID = controllerId });
                        context.Add(new AlarmZone { Name = "Perimeter", AccessControllerID = controllerId });
                        context.SaveChanges();
                    }
                    var services = new ServiceContainer();
                    services.AddService<IServerProxy>(server.ServerProxy);
                    var source = new RacsJsonImportSourceFactory().Create(new RacsJsonImportSourceParameters(path), services);
                    var commands = server.ServerProxy.GetService<IImportCommandFactory>();
                    var errors = new List<string>();
                    // Schedules run first, so the zones' OccupancyResetScheduleName and
                    // ArmingScheduleName resolve to the newly stored "Night".
                    foreach (var type in new[] { ImportObjectTypes.Schedule, ImportObjectTypes.AccessZone, ImportObjectTypes.AlarmZone })
                    {
                        var command = commands.Create(type.Code, source);
                        command.Error += e => errors.Add(e.Message);
                        command.Execute(CancellationToken.None);
                    }

                    var night = server.ServerProxy.GetService<IScheduleProxyService>().GetAllListItems().Single(x => x.Name == "Night");
                    // Single holds only if "Roof" was not stored; its refusal is the one message
                    // checked below.
                    var zones = server.ServerProxy.GetService<IAccessZoneProxyService>().GetAllListItems();
                    Assert.Equal(night.ID, zones.Single().OccupancyResetScheduleID);
                    Assert.Equal("Lobby", zones.Single().Name);
                    Assert.Equal(night.ID, server.ServerProxy.GetService<IAlarmZoneProxyService>().GetAllListItems().Single().ArmingScheduleID);
                    Assert.Contains("AccessZone", errors.Single());
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }

        /// <summary>
        /// A stored access point "Gate" meets a file entry whose time attendance mode code "Lunch"
        /// exists nowhere, while its authentication policy "Card only" is stored beforehand.
        /// </summary>
        [Fact]
        public void A_stored_access_point_whose_time_attendance_mode_is_unknown_takes_the_built_in_None()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, @"{ ""VersionInfo"": ""1.0.0.99999"",
                ""AccessPoints"": [ { ""Name"": ""Gate"", ""AccessControllerName"": ""Hall"", ""DefaultTimeAttendanceModeCode"": ""Lunch"",
                    ""DefaultAuthenticationPolicyName"": ""Card only"", ""ShortCardRead"": ""0"", ""ExtendendCardRead"": ""0"", ""CardInserted"": ""0"",
                    ""CardRemoved"": ""0"", ""DoubleUseOfCredential"": ""0"", ""ShortCardReadLoggingOptions"": {}, ""ExtendedCardReadLoggingOptions"": {},
                    ""CardInsertedLoggingOptions"": {}, ""CardRemovedLoggingOptions"": {}, ""DoubleUseOfCredentialLoggingOptions"": {},
                    ""AssignedAccessDoors"": [], ""AssignedCredentialDataInputs"": [], ""Inputs"": [], ""Outputs"": [], ""FunctionKeys"": [], ""ControlCommands"": [] } ] }");
            using (var server = new ImportServer())
            {
                try
                {
                    var factory = server.ContextFactory;
                    var controllerId = new AccessControllersService(new AccessControllersRepository(factory), null, null, factory)
                        .Insert(new AccessController { Name = "Hall", Network = new Network { Name = "LAN" } });
                    using (var context = factory.Create())
                    {
                        // The policy is stored so that DefaultAuthenticationPolicyName resolves,
                        // leaving the mode as the only unresolved reference.
                        context.Add(new AuthenticationPolicy { Name = "Card only", Type = AuthenticationPolicy.TemplateType.None });
                        context.Add(new AccessPoint { Name = "Gate", AccessControllerID = controllerId });
                        context.SaveChanges();
                    }
                    var services = new ServiceContainer();
                    services.AddService<IServerProxy>(server.ServerProxy);
                    var source = new RacsJsonImportSourceFactory().Create(new RacsJsonImportSourceParameters(path), services);
                    var command = server.ServerProxy.GetService<IImportCommandFactory>().Create(ImportObjectTypes.AccessPoint.Code, source);
                    var errors = new List<string>();
                    command.Error += e => errors.Add(e.Message);
                    command.Execute(CancellationToken.None);

                    // The test never inserts a mode with Code "None", so a fresh ImportServer must
                    // already hold it; the access point falls back to that mode.
                    var none = server.ServerProxy.GetService<ITimeAttendanceModeProxyService>().GetAllListItems().Single(m => m.Code == "None");
                    var gate = server.ServerProxy.GetService<IAccessPointProxyService>().GetAllListItems().Single();
                    Assert.Equal(none.ID, server.ServerProxy.GetService<IAccessPointProxyService>().GetById(gate.ID).DefaultTimeAttendanceModeId);
                    // The access point is still updated, and the fallback is reported with this
                    // single message.
                    Assert.Equal(new[] { "AccessPointDefaultTimeAttendanceModeNotFound" }, errors);
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }
}
}
