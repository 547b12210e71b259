/*
 * Runs a RACS JSON export through the import commands against an ImportServer whose database
 * already holds some of the named objects, then checks the reported errors and the stored rows.
 * Import wraps the caller's JSON fragment in a temporary file. It builds an import source from
 * that file, with the server proxy registered, and executes one command per supported object type
 * in ascending Order. It returns every Error message, each prefixed with its object type code.
 * Tests that need a controller first call StoreController, so the JSON can name "Hall". Each test
 * then seeds rows through a context, imports, and reads the outcome back through a fresh context
 * or proxy service.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories;
using Dratara.Racs.Infrastructure.Data.Import.Racs;
using Xunit;

namespace Dratara.Racs.Infrastructure.Tests
{
    /// <summary>
    /// A RACS export's controller objects, boards, custom fields, event log categories and filters
    /// and default values, imported as the import screen runs them (every kind the file holds, in
    /// the factory's order) on a database holding some of them already.
    /// </summary>
    public class ImportControllerObjectsTests
    {
        /// <summary>
        /// Returns the messages of all Error events raised during the run, each as "&lt;type
        /// code&gt; &lt;message&gt;", so asserts can split on the first space to get the code.
        /// Every kind the source reports is run. Sorting by Order is what lets a later kind resolve
        /// names of objects an earlier kind created in the same run, as the alarm zone and event
        /// log filter asserts rely on.
        /// </summary>
        private static List<string> Import(ImportServer server, string json)
        {
            // GetTempFileName creates an empty file; the finally block deletes it even when a
            // command throws.
            var path = Path.GetTempFileName();
            try
            {
                // The caller passes only comma-separated top-level properties without outer
                // braces, because this line supplies the braces and the leading VersionInfo
                // property.
                File.WriteAllText(path, @"{ ""VersionInfo"": ""1.0.0.99999"", " + json + " }");
                var services = new ServiceContainer();
                // The source factory reaches the server's services through this container, so the
                // proxy must be registered before Create is called.
                services.AddService<IServerProxy>(server.ServerProxy);
                var source = new RacsJsonImportSourceFactory().Create(new RacsJsonImportSourceParameters(path), services);
                var commands = server.ServerProxy.GetService<IImportCommandFactory>();
                var errors = new List<string>();
                foreach (var type in source.GetSupportedObjectTypes().OrderBy(t => t.Order))
                {
                    var command = commands.Create(type.Code, source);
                    // The handler must be attached before Execute, or errors raised while the
                    // command runs would be lost.
                    command.Error += e => errors.Add(type.Code + " " + e.Message);
                    command.Execute(CancellationToken.None);
                }
                return errors;
            }
            finally
            {
                // Runs whether or not the import succeeded, so no temporary file is left behind.
                File.Delete(path);
            }
        }

        /// <summary>
        /// Inserts a controller named "Hall" on a new network "LAN" through the service and returns
        /// its generated ID. The two null arguments are passed as they stand.
        /// </summary>
        private static int StoreController(ImportServer server)
        {
            return new AccessControllersService(new AccessControllersRepository(server.ContextFactory), null, null, server.ContextFactory)
                .Insert(new AccessController { Name = "Hall", Network = new Network { Name = "LAN" } });
        }

        [Fact]
        public void Inputs_outputs_function_keys_and_credential_data_inputs_take_their_controller_schedules_owner_and_device_objects()
        {
            using (var server = new ImportServer())
            {
                // The seeded input, output, function key and credential data input share names
                // with entries in the file, so the import must update them. "Exit button", "F2",
                // "F3" and "Reader B" are new. Function code 11 is seeded so the alarm zone's
                // FunctionCode values exist.
                var controllerId = StoreController(server);
                using (var context = server.ContextFactory.Create())
                {
                    context.AddRange(new AccessPoint { Name = "Gate", AccessControllerID = controllerId },
                        new AlarmZone { Name = "Perimeter", AccessControllerID = controllerId }, new Function { Code = 11 },
                        new Input { Name = "Door contact", AccessControllerID = controllerId },
                        new Output { Name = "Lock", AccessControllerID = controllerId }, new FunctionKey { Name = "F1", AccessControllerID = controllerId },
                        new CredentialDataInput { Name = "Reader A", AccessControllerID = controllerId });
                    // One SaveChanges gives every seeded row its ID before the import runs.
                    context.SaveChanges();
                }

                // "Tamper" names controller "Annex", which is not stored. "F2" belongs to "Exit",
                // which is neither stored nor in the file. The alarm zone refers to "Exit button"
                // and "F3", which exist only because earlier kinds in the same run created them.
                var errors = Import(server, @"
                    ""Schedules"": [ { ""Name"": ""Night"", ""Type"": 1, ""ScheduleDefault"": ""1"", ""DailySchedules"": [], ""Exceptions"": [] } ],
                    ""Devices"": [ { ""Signature"": ""RS-1"", ""AccessControllerName"": ""Hall"", ""DeviceObjects"": [
                        { ""UniqueName"": ""IN1"", ""ObjectName"": ""Input 1"", ""ObjectKind"": 1 }, { ""UniqueName"": ""RD1"", ""ObjectName"": ""Reader 1"", ""ObjectKind"": 1 } ] } ],
                    ""CredentialDataInputs"": [ { ""Name"": ""Reader A"", ""AccessControllerName"": ""Hall"", ""DeviceSignature"": ""RS-1"", ""DeviceObjectUniqueName"": ""RD1"" },
                        { ""Name"": ""Reader B"", ""AccessControllerName"": ""Hall"" } ],
                    ""Inputs"": [ { ""Name"": ""Door contact"", ""AccessControllerName"": ""Hall"", ""ActivityScheduleName"": ""Night"", ""DeviceSignature"": ""RS-1"", ""DeviceObjectUniqueName"": ""IN1"" },
                        { ""Name"": ""Exit button"", ""AccessControllerName"": ""Hall"" }, { ""Name"": ""Tamper"", ""AccessControllerName"": ""Annex"" } ],
                    ""Outputs"": [ { ""Name"": ""Lock"", ""AccessControllerName"": ""Hall"", ""ActivityScheduleName"": ""Night"", ""ResetScheduleName"": ""Night"" } ],
                    ""FunctionKeys"": [ { ""Name"": ""F1"", ""AccessControllerName"": ""Hall"", ""BelongsToName"": ""Gate"", ""ScheduleName"": ""Night"" },
                        { ""Name"": ""F2"", ""AccessControllerName"": ""Hall"", ""BelongsToName"": ""Exit"" }, { ""Name"": ""F3"", ""AccessControllerName"": ""Hall"" } ],
                    ""AlarmZones"": [ { ""Name"": ""Perimeter"", ""AccessControllerName"": ""Hall"", ""Inputs"": [ { ""InputName"": ""Exit button"", ""FunctionCode"": 11 } ],
                        ""FunctionKeys"": [ { ""FunctionKeyName"": ""F3"", ""FunctionCode"": 11 } ], ""Outputs"": [], ""ControlCommands"": [] } ]");

                // an input on an unknown controller is reported; without a licence the new access point a function key names and a new credential data input are refused
                Assert.Equal(new[] { "1049", "1076", "1043" }, errors.Select(e => e.Split(' ')[0]));
                // errors[0] is the 1049 entry; its message names the kind that could not be found.
                Assert.Contains("AccessController", errors[0]);
                Assert.Contains("AccessPoint", errors[1]);
                using (var context = server.ContextFactory.Create())
                {
                    var night = context.Set<Schedule>().Single(s => s.Name == "Night").ID;
                    var objects = context.Set<DeviceObject>().ToDictionary(o => o.UniqueName, o => o.ID);
                    var inputs = context.Set<Input>().OrderBy(i => i.Name).ToList();
                    // Only two inputs exist, so the Annex input was not stored. Ordering by name
                    // puts "Door contact" at index 0 and "Exit button" at index 1.
                    Assert.Equal(new[] { "Door contact", "Exit button" }, inputs.Select(i => i.Name));
                    Assert.All(inputs, i => Assert.Equal(controllerId, i.AccessControllerID));
                    // Device objects are looked up by UniqueName: "IN1" came from device "RS-1" in
                    // the same file and was linked to the stored input.
                    Assert.Equal(new int?[] { night, objects["IN1"] }, new[] { inputs[0].ActivityScheduleID, inputs[0].DeviceObjectID });
                    var output = context.Set<Output>().Single();
                    Assert.Equal(new int?[] { night, night }, new[] { output.ActivityScheduleID, output.ResetScheduleID });
                    var key = context.Set<FunctionKey>().Single(k => k.Name == "F1");
                    // A single AccessPoint row shows no new one was created; F1's BelongsToID
                    // points at the seeded "Gate".
                    Assert.Equal(new int?[] { controllerId, night, context.Set<AccessPoint>().Single().ID }, new int?[] { key.AccessControllerID, key.ActivityScheduleID, key.BelongsToID });
                    // Single() holds because "Reader B" was refused (1043); the stored "Reader A"
                    // now points at "RD1".
                    Assert.Equal(objects["RD1"], context.Set<CredentialDataInput>().Single().DeviceObjectID);
                    // the stored alarm zone takes the new input and function key the file holds (imported before it)
                    Assert.Equal(inputs[1].ID, context.Set<AlarmZoneInput>().Single().InputID);
                    // The link rows are checked with Single(), so the stored alarm zone gained
                    // exactly one input link and one function key link.
                    Assert.Equal(context.Set<FunctionKey>().Single(k => k.Name == "F3").ID, context.Set<AlarmZoneFunctionKey>().Single().FunctionKeyID);
                }
            }
        }

        [Fact]
        public void A_stored_main_boards_and_power_supplies_assigned_inputs_and_outputs_take_their_functions_event_flags_and_parameters()
        {
            using (var server = new ImportServer())
            {
                var controllerId = StoreController(server);
                using (var context = server.ContextFactory.Create())
                {
                    // board and door are kept as variables so their generated IDs can be used
                    // after the first save.
                    var board = new MainBoard { Name = "Main board", AccessControllerID = controllerId };
                    var door = new Input { Name = "Door contact", AccessControllerID = controllerId };
                    context.AddRange(board, door, new PowerSupply { Name = "PSU", AccessControllerID = controllerId }, new Input { Name = "Mains", AccessControllerID = controllerId },
                        new Output { Name = "Lock", AccessControllerID = controllerId }, new FunctionKey { Name = "F1", AccessControllerID = controllerId }, new Function { Code = 11 }, new Function { Code = 21 });
                    context.SaveChanges();
                    // This link needs board.ID and door.ID, which exist only after the first
                    // SaveChanges; hence the second save.
                    context.Add(new MainBoardInput { MainBoardID = board.ID, InputID = door.ID, FunctionCode = 11 });
                    context.SaveChanges();
                }
                // The file's board is named "Board", while the stored one is "Main board". "Annex
                // board" names an unknown controller. The power supply asks for "Door contact",
                // which the main board already holds, and "PSU 2" is new.
                var errors = Import(server, @"
                    ""Schedules"": [ { ""Name"": ""Night"", ""Type"": 1, ""ScheduleDefault"": ""1"", ""DailySchedules"": [], ""Exceptions"": [] } ],
                    ""MainBoards"": [ { ""Name"": ""Board"", ""AccessControllerName"": ""Hall"", ""ControlCommands"": [],
                        ""FunctionKeys"": [ { ""FunctionKeyName"": ""F1"", ""FunctionCode"": 21, ""RaiseEvents"": true } ],
                        ""Inputs"": [ { ""InputName"": ""Door contact"", ""FunctionCode"": 11, ""RaiseEvents"": true } ],
                        ""Outputs"": [ { ""OutputName"": ""Lock"", ""FunctionCode"": 21, ""ParameterType"": 1, ""ParameterValue"": ""Night"" } ] },
                        { ""Name"": ""Annex board"", ""AccessControllerName"": ""Annex"", ""Inputs"": [], ""Outputs"": [], ""FunctionKeys"": [], ""ControlCommands"": [] } ],
                    ""PowerSupplies"": [ { ""Name"": ""PSU"", ""AccessControllerName"": ""Hall"", ""Outputs"": [], ""FunctionKeys"": [], ""ControlCommands"": [],
                        ""Inputs"": [ { ""InputName"": ""Mains"", ""FunctionCode"": 11, ""RaiseEvents"": true }, { ""InputName"": ""Door contact"", ""FunctionCode"": 11 } ] },
                        { ""Name"": ""PSU 2"", ""AccessControllerName"": ""Hall"", ""Inputs"": [], ""Outputs"": [], ""FunctionKeys"": [], ""ControlCommands"": [] } ]");

                // the board of an unknown controller, an input the main board holds, a new power supply (no licence)
                Assert.Equal(new[] { "1084 AccessControllerNotFoundForMainBoard", "1083 InputNotAvailableForPowerSupplyInput" }, errors.Take(2));
                // Whatever follows the first two entries must be exactly one message, and it names
                // the power supply kind.
                Assert.Contains("PowerSupply", errors.Skip(2).Single());
                using (var context = server.ContextFactory.Create())
                {
                    var night = context.Set<Schedule>().Single(s => s.Name == "Night").ID;
                    var input = context.Set<MainBoardInput>().Single();
                    // The link seeded with code 11 now also has RaiseEvents true. It remains the
                    // only main board input.
                    Assert.Equal(new object[] { context.Set<Input>().Single(i => i.Name == "Door contact").ID, 11, true }, new object[] { input.InputID, input.FunctionCode, input.RaiseEvents });
                    var output = context.Set<MainBoardOutput>().Single();
                    // ParameterValue holds the ID of the "Night" schedule the file names, not the
                    // text "Night". The object arrays compare element by element, so the types
                    // must match as well as the values.
                    Assert.Equal(new object[] { 21, night }, new object[] { output.FunctionCode, output.ParameterValue });
                    // Only one main board remains, and it carries the file's name, so the file's
                    // board was applied to the stored one.
                    Assert.Equal("Board", context.Set<MainBoard>().Single().Name);
                    Assert.True(context.Set<MainBoardFunctionKey>().Single(k => k.FunctionKeyID == context.Set<FunctionKey>().Single().ID && k.FunctionCode == 21).RaiseEvents);
                    // Single() holds because the "Door contact" entry was refused with 1083; only
                    // "Mains" was linked.
                    var mains = context.Set<PowerSupplyInput>().Single();
                    Assert.Equal(new object[] { context.Set<Input>().Single(i => i.Name == "Mains").ID, true }, new object[] { mains.InputID, mains.RaiseEvents });
                }
            }
        }

        [Fact]
        public void Custom_fields_gain_their_new_values_and_event_log_filters_take_the_categories_inputs_and_function_keys_they_name()
        {
            using (var server = new ImportServer())
            {
                var controllerId = StoreController(server);
                // FieldType 2 is set here and the file gives none, so the later assert shows the
                // import left it unchanged.
                var colour = new CustomFieldDefinition { Name = "Badge colour", FieldType = 2 };
                using (var context = server.ContextFactory.Create())
                {
                    context.AddRange(colour, new EventLogFilter { Name = "Night events", LimitResult = 10 },
                        new Input { Name = "Door contact", AccessControllerID = controllerId }, new FunctionKey { Name = "F1", AccessControllerID = controllerId });
                    context.SaveChanges();
                    // The value row needs colour.ID, which the first SaveChanges assigned.
                    context.Add(new CustomFieldDefinitionValue { CustomFieldDefinitionID = colour.ID, Value = "Red" });
                    context.SaveChanges();
                }

                // "Red" is already stored; "Blue" and the whole "Shift" field are new. "Doors" is
                // created earlier in the same run, "Weekend" exists nowhere, and "Night events" is
                // a stored filter whose limit changes from 10 to 50.
                var errors = Import(server, @"
                    ""CustomFieldDefinitions"": [ { ""Name"": ""Badge colour"", ""Values"": [ { ""Value"": ""Red"" }, { ""Value"": ""Blue"" } ] }, { ""Name"": ""Shift"", ""Values"": [ { ""Value"": ""Early"" } ] } ],
                    ""EventLogEntryCategories"": [ { ""Name"": ""Doors"" } ],
                    ""EventLogFilters"": [ { ""Name"": ""Night events"", ""LimitResult"": 50 },
                        { ""Name"": ""Door events"", ""LimitResult"": 20, ""Categories"": [ ""Doors"", ""Weekend"" ], ""Inputs"": [ ""Door contact"" ], ""FunctionKeys"": [ ""F1"" ], ""Events"": [], ""Severities"": [],
                        ""AccessZone"": [], ""AlarmZone"": [], ""Assets"": [], ""AutomationPoints"": [], ""Controllers"": [], ""Doors"": [], ""Groups"": [], ""Locations"": [], ""Networks"": [], ""Persons"": [], ""Points"": [], ""PointSources"": [], ""Sources"": [], ""Users"": [] } ]");

                // The missing "Weekend" category is the only error, and the filter is still
                // imported without it.
                Assert.Equal(new[] { "1060 EventLogFilterCategoryNotFound" }, errors);
                var fields = server.ServerProxy.GetService<ICustomFieldDefinitionProxyService>();
                // The existing "Red" is not duplicated, and "Blue" comes after it.
                Assert.Equal(new[] { "Red", "Blue" }, fields.GetValues(colour.ID).Select(v => v.Value));
                Assert.Equal(2, fields.GetById(colour.ID).FieldType);
                var shift = fields.GetAllListItems().Single(f => f.Name == "Shift");
                Assert.Equal(new[] { "Early" }, fields.GetValues(shift.ID).Select(v => v.Value));
                var eventLog = server.ServerProxy.GetService<IEventLogProxyService>();
                var filters = eventLog.GetAllFilters();
                Assert.Equal(50, filters.Single(f => f.Name == "Night events").LimitResult);
                var doorEvents = filters.Single(f => f.Name == "Door events");
                using (var context = server.ContextFactory.Create())
                {
                    // Categories, Inputs and FunctionKeys hold IDs as text. With one match each,
                    // every value equals a single ID's ToString(), and "Weekend" left no entry.
                    Assert.Equal(new object[] { 20, eventLog.GetAllCategories().Single(c => c.Name == "Doors").ID.ToString(), context.Set<Input>().Single().ID.ToString(), context.Set<FunctionKey>().Single().ID.ToString() },
                        new object[] { doorEvents.LimitResult, doorEvents.Categories, doorEvents.Inputs, doorEvents.FunctionKeys });
                }
            }
        }

        [Fact]
        public void Default_values_update_the_card_box_and_its_factor_template_and_report_each_kind_without_a_template()
        {
            using (var server = new ImportServer())
            {
                // The factor type is named "Card" so the file's FactorTypeName resolves to it; no
                // controller is needed in this test.
                var card = new CredentialAuthenticationFactorType { Name = "Card", Type = (short)FactorFormatTypes.CardNumber, IsInBuild = true };
                using (var context = server.ContextFactory.Create())
                {
                    context.Add(card);
                    context.SaveChanges();
                }

                var errors = Import(server, @"""DefaultValues"": {
                    ""AccessCredential"": { ""Name"": ""Card box"", ""Disable"": 1, ""AbsenteeLimit"": 5, ""Description"": ""Spare cards"" },
                    ""CredentialAuthenticationFactor"": { ""Name"": ""Factor template"", ""FactorTypeName"": ""Card"", ""Value"": ""0"" } }");

                // the other kinds' templates (rights, group, person, visitor, asset, point, door, automation point, zones, schedule) are not seeded
                Assert.Equal(11, errors.Count(e => e.StartsWith("1062 DefaultValueImportError")));
                // Together with the count above, no message other than the 11
                // DefaultValueImportError entries may appear.
                Assert.Equal(11, errors.Count);
                using (var context = server.ContextFactory.Create())
                {
                    var cardBox = context.Set<AccessCredential>().Single();
                    // The card box is stored as a template, with the file's Disable, AbsenteeLimit
                    // and Description values.
                    Assert.Equal(new object[] { true, 1, 5, "Spare cards" }, new object[] { cardBox.IsTemplate, cardBox.Disable, cardBox.AbsenteeLimit, cardBox.Description });
                    var factor = context.Set<CredentialAuthenticationFactor>().Single();
                    // The factor template links to the card box template and to the seeded "Card"
                    // type, and keeps Value "0".
                    Assert.Equal(new object[] { true, cardBox.ID, card.ID, "0" }, new object[] { factor.IsTemplate, factor.AccessCredentialID, factor.FactorTypeID, factor.Value });
                }
            }
        }
    }
}
