/*
 * Both tests hand a written RACS JSON export to the Import helper and check the database it
 * leaves. Import stores the controller Hall and lets the test store its own rows. It then runs
 * every import command the JSON source supports in ascending Order, plus any repeated types.
 * Finally it calls the check callbacks and returns the error messages collected from the commands.
 * The tests compare those messages exactly, so each expected refusal is part of the scenario.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Dratara.Infrastructure.Data.Import;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Data.Import.Racs;
using Xunit;

namespace Dratara.Racs.Infrastructure.Tests
{
    /// <summary>
    /// A RACS export's doors, door groups, alarm zones, automation points and their groups, control commands, access
    /// rights with their rules, rights groups, authentication policies and attendance zones, imported as the data import
    /// screen runs them (each type the source offers, in their order) on a database holding a controller; the licensed
    /// kinds are stored beforehand (no licence lets new ones in), so the import updates them.
    /// </summary>
    public class ImportAccessConfigurationTests
    {
        /// <summary>
        /// Each group and zone list names a child before its parent; only Hall exists while Back
        /// names Yard, which gives the test's one expected error.
        /// </summary>
        [Fact]
        public void Doors_zones_and_automation_points_take_their_groups_parents_schedules_and_the_controllers_inputs_outputs_keys_and_commands()
        {
            // Function 10, the two door groups, Front, both alarm zones and Lamp are stored
            // beforehand; the schedules, inputs, outputs, keys, commands and point groups come
            // only from the export.
            var errors = Import(@"{ ""VersionInfo"": ""1.0.0.99999"",
                ""Schedules"": [ { ""Name"": ""Office"", ""Type"": 1, ""ScheduleDefault"": ""1"", ""DailySchedules"": [], ""Exceptions"": [] } ],
                ""Inputs"": [ { ""Name"": ""Contact"", ""AccessControllerName"": ""Hall"" } ], ""Outputs"": [ { ""Name"": ""Lock"", ""AccessControllerName"": ""Hall"" } ],
                ""FunctionKeys"": [ { ""Name"": ""F1"", ""AccessControllerName"": ""Hall"" } ],
                ""ControlCommands"": [ { ""Name"": ""Open all"", ""AccessControllerName"": ""Hall"", ""ActivityScheduleName"": ""Office"" } ],
                ""AccessDoorGroups"": [ { ""Name"": ""Ground"", ""AccessControllerName"": ""Hall"", ""ParentName"": ""Building"" }, { ""Name"": ""Building"", ""AccessControllerName"": ""Hall"" } ],
                ""AccessDoors"": [ { ""Name"": ""Front"", ""AccessControllerName"": ""Hall"", ""DoorModeScheduleName"": ""Office"", ""GroupName"": ""Ground"",
                    ""Inputs"": [ { ""InputName"": ""Contact"", ""FunctionCode"": 10, ""RaiseEvents"": true } ], ""Outputs"": [ { ""OutputName"": ""Lock"", ""FunctionCode"": 10 } ],
                    ""FunctionKeys"": [ { ""FunctionKeyName"": ""F1"", ""FunctionCode"": 10, ""RaiseEvents"": true } ], ""ControlCommands"": [ { ""ControlCommandName"": ""Open all"", ""FunctionCode"": 10 } ] },
                    { ""Name"": ""Back"", ""AccessControllerName"": ""Yard"", ""Inputs"": [], ""Outputs"": [], ""FunctionKeys"": [], ""ControlCommands"": [] } ],
                ""AlarmZones"": [ { ""Name"": ""Inner"", ""AccessControllerName"": ""Hall"", ""ParentName"": ""Outer"", ""Inputs"": [], ""Outputs"": [], ""FunctionKeys"": [], ""ControlCommands"": [] },
                    { ""Name"": ""Outer"", ""AccessControllerName"": ""Hall"", ""ArmingScheduleName"": ""Office"", ""Inputs"": [], ""Outputs"": [], ""FunctionKeys"": [], ""ControlCommands"": [] } ],
                ""AutomationPointGroups"": [ { ""Name"": ""Lights"", ""AccessControllerName"": ""Hall"", ""ParentName"": ""Power"" }, { ""Name"": ""Power"", ""AccessControllerName"": ""Hall"" } ],
                ""AutomationPoints"": [ { ""Name"": ""Lamp"", ""AccessControllerName"": ""Hall"", ""GroupName"": ""Lights"", ""ScheduleName"": ""Office"", ""Inputs"": [], ""Outputs"": [], ""FunctionKeys"": [], ""ControlCommands"": [] } ] }",
                (context, controllerId) => context.AddRange(new Function { Code = 10 },
                    new AccessDoorGroup { Name = "Ground", AccessControllerID = controllerId }, new AccessDoorGroup { Name = "Building", AccessControllerID = controllerId },
                    new AccessDoor { Name = "Front", AccessControllerID = controllerId }, new AlarmZone { Name = "Inner", AccessControllerID = controllerId },
                    new AlarmZone { Name = "Outer", AccessControllerID = controllerId }, new AutomationPoint { Name = "Lamp", AccessControllerID = controllerId }),
                context =>
                {
                    // Office exists only through the import, so finding its ID shows the schedule
                    // was created.
                    var office = context.Set<Schedule>().Single(s => s.Name == "Office").ID;
                    var groups = context.Set<AccessDoorGroup>().ToDictionary(g => g.Name);
                    var door = context.Set<AccessDoor>().Single();
                    // Ground's parent is Building although Ground comes first in its list; the
                    // stored Front door gets Office as its mode schedule and Ground as its group.
                    Assert.Equal(new int?[] { groups["Building"].ID, office, groups["Ground"].ID }, new[] { groups["Ground"].ParentID, door.DoorModeScheduleId, door.GroupID });
                    // inputs, outputs, keys and commands come before what they are assigned to
                    Assert.Equal(new[] { "Contact", "Lock", "F1", "Open all" }, new[]
                    {
                        context.Set<Input>().Single(i => i.ID == context.Set<AccessDoorInput>().Single(a => a.AccessDoorID == door.ID && a.RaiseEvents).InputID).Name,
                        context.Set<Output>().Single(o => o.ID == context.Set<AccessDoorOutput>().Single(a => a.AccessDoorID == door.ID).OutputID).Name,
                        context.Set<FunctionKey>().Single(k => k.ID == context.Set<AccessDoorFunctionKey>().Single(a => a.RaiseEvents).FunctionKeyID).Name,
                        context.Set<ControlCommand>().Single(c => c.ID == context.Set<AccessDoorControlCommand>().Single(a => !a.RaiseEvents).ControlCommandID).Name
                    });
                    // The command's activity schedule resolves by name to the imported Office.
                    Assert.Equal(office, context.Set<ControlCommand>().Single().ActivityScheduleID);
                    var zones = context.Set<AlarmZone>().ToDictionary(z => z.Name);
                    // Inner's parent is Outer, which comes later in its list, and Outer takes
                    // Office as its arming schedule.
                    Assert.Equal(new int?[] { zones["Outer"].ID, office }, new[] { zones["Inner"].ParentID, zones["Outer"].ArmingScheduleID });
                    var pointGroups = context.Set<AutomationPointGroup>().ToDictionary(g => g.Name);
                    var lamp = context.Set<AutomationPoint>().Single();
                    // The import creates the point groups, links Lights to Power, and puts Lamp in
                    // Lights with Office as its schedule.
                    Assert.Equal(new int?[] { pointGroups["Power"].ID, pointGroups["Lights"].ID, office }, new[] { pointGroups["Lights"].ParentID, lamp.GroupID, lamp.ScheduleID });
                });

            // The Back door's controller Yard does not exist, and that is the only error.
            Assert.Equal(new[] { "AccessControllerWithSpecifiedNameNotExist" }, errors);
        }

        /// <summary>
        /// AccessRights is passed to run once more after all types; Day's function group Doors is
        /// stored beforehand, while Night's group Lifts is not.
        /// </summary>
        [Fact]
        public void Rights_rules_name_their_objects_and_schedules_once_and_groups_policies_and_attendance_zones_take_theirs()
        {
            // Card and PIN names as its alternative a policy listed after it, and its single
            // factor entry names the stored Card type.
            var errors = Import(@"{ ""VersionInfo"": ""1.0.0.99999"",
                ""Schedules"": [ { ""Name"": ""Office"", ""Type"": 1, ""ScheduleDefault"": ""1"", ""DailySchedules"": [], ""Exceptions"": [] } ],
                ""AuthenticationPolicies"": [ { ""Name"": ""Card and PIN"", ""AlternativeAuthenticationPolicyName"": ""Card only"", ""PoliciesList"": [ { ""FactorTypeName"": ""Card"", ""Index"": 0 } ] },
                    { ""Name"": ""Card only"", ""PoliciesList"": [] } ],
                ""AccessRights"": [ { ""Name"": ""Day"", ""FunctionGroupName"": ""Doors"", ""AccessRuleDataList"": [ { ""ParameterObjectName"": ""Front"", ""ParameterType"": 0,
                    ""ParameterSpecifier"": 1, ""ParameterValue"": 999, ""ScheduleName"": ""Office"", ""Type"": 1, ""Target"": 2, ""TimeRangeSpecifier"": 1 } ] },
                    { ""Name"": ""Night"", ""FunctionGroupName"": ""Lifts"", ""AccessRuleDataList"": [] } ],
                ""AccessRightsGroups"": [ { ""Name"": ""Shifts"", ""Rightses"": [ ""Day"", ""Night"" ] } ],
                ""AttendanceZones"": [ { ""Name"": ""Office zone"", ""Points"": [ { ""AccessPointName"": ""Gate"", ""Type"": 0 }, { ""AccessPointName"": ""Exit"", ""Type"": 1 } ] } ] }",
                (context, controllerId) => context.AddRange(new FunctionGroup { Name = "Doors" }, new AccessDoor { Name = "Front", AccessControllerID = controllerId },
                    new CredentialAuthenticationFactorType { Name = "Card", Type = (short)FactorFormatTypes.CardNumber, IsInBuild = true },
                    new AccessPoint { Name = "Gate", AccessControllerID = controllerId }, new AccessPoint { Name = "Exit", AccessControllerID = controllerId },
                    new AuthenticationPolicy { Name = "Card and PIN" }, new AuthenticationPolicy { Name = "Card only" }),
                context =>
                {
                    // one rule after the rights' second run, naming the stored door (not the exporting database's ID)
                    var rule = context.Set<AccessRule>().Single();
                    // ParameterValue holds the stored Front door's ID, the schedule resolves to
                    // Office, and Type 1, Target 2 and TimeRangeSpecifier 1 are copied from the
                    // export.
                    Assert.Equal(new int?[] { context.Set<AccessDoor>().Single().ID, context.Set<Schedule>().Single(s => s.Name == "Office").ID, 1, 2, 1 },
                        new int?[] { rule.ParameterValue, rule.ScheduleID, rule.Type, rule.Target, rule.TimeRangeSpecifier });
                    var policies = context.Set<AuthenticationPolicy>().ToDictionary(p => p.Name);
                    // The alternative policy is linked although Card only is listed after Card and
                    // PIN.
                    Assert.Equal(policies["Card only"].ID, policies["Card and PIN"].AlternativeAuthenticationPolicyId);
                    // The single Policy row points at the stored Card factor type.
                    Assert.Equal(context.Set<CredentialAuthenticationFactorType>().Single(f => f.Name == "Card").ID, context.Set<Policy>().Single().FactorTypeID);
                },
                server =>
                {
                    // These checks go through the server's proxy services instead of a context.
                    var rightsGroups = server.ServerProxy.GetService<IAccessRightsGroupProxyService>();
                    // Only Day is assigned to Shifts, although the export lists both Day and
                    // Night.
                    Assert.Equal(new[] { "Day" }, rightsGroups.GetAssignedAccessRights(rightsGroups.GetAllListItems().Single().ID).Select(r => r.Name));
                    var zones = server.ServerProxy.GetService<IAttendanceZoneProxyService>();
                    var zone = zones.GetAllListItems().Single();
                    // Gate has type 0 and comes back as an entry point; Exit has type 1 and comes
                    // back as an exit point.
                    Assert.Equal(new[] { "Gate", "Exit" }, zones.GetEntryPoints(zone.ID).Concat(zones.GetExitPoints(zone.ID)).Select(p => p.Name));
                },
                ImportObjectTypes.AccessRights);

            // Night's function group Lifts is missing and the rights run twice, so the same
            // message appears twice.
            Assert.Equal(new[] { "AccessRightFunctionGroupNotFound", "AccessRightFunctionGroupNotFound" }, errors);
        }

        /// <summary>
        /// Stores the controller Hall (on a network) and the given rows, imports the export with every type the source
        /// offers in their order, runs the given types' commands once more, checks the database and returns the errors.
        /// </summary>
        private static List<string> Import(string export, System.Action<Microsoft.EntityFrameworkCore.DbContext, int> store,
            System.Action<Microsoft.EntityFrameworkCore.DbContext> check, System.Action<ImportServer> checkServices = null, params ImportObjectType[] again)
        {
            // The export is written to a temporary file, which the JSON source reads by path.
            var path = Path.GetTempFileName();
            File.WriteAllText(path, export);
            using (var server = new ImportServer())
            {
                try
                {
                    var factory = server.ContextFactory;
                    // The controller Hall is inserted through the service with a new network, and
                    // the returned ID goes to the store callback.
                    var controllerId = new AccessControllersService(new AccessControllersRepository(factory), null, null, factory)
                        .Insert(new AccessController { Name = "Hall", Network = new Network { Name = "LAN" } });
                    using (var context = factory.Create())
                    {
                        store(context, controllerId);
                        // The callback's rows are saved in one call before the source is built.
                        context.SaveChanges();
                    }
                    var services = new ServiceContainer();
                    services.AddService<IServerProxy>(server.ServerProxy);
                    // The source reaches the import database's services through the container.
                    var source = new RacsJsonImportSourceFactory().Create(new RacsJsonImportSourceParameters(path), services);
                    var commands = server.ServerProxy.GetService<IImportCommandFactory>();
                    var errors = new List<string>();
                    // Repeated types run after the full ordered pass, so they see everything the
                    // first pass stored.
                    foreach (var type in source.GetSupportedObjectTypes().OrderBy(t => t.Order).Concat(again))
                    {
                        var command = commands.Create(type.Code, source);
                        // Each command's error messages are collected in the order they are
                        // raised.
                        command.Error += e => errors.Add(e.Message);
                        command.Execute(CancellationToken.None);
                    }

                    using (var context = factory.Create())
                    {
                        // A fresh context reads what the commands saved.
                        check(context);
                    }
                    // The optional service checks run before the server is disposed.
                    checkServices?.Invoke(server);
                    return errors;
                }
                finally
                {
                    // The temporary file is deleted in finally, before the using block disposes
                    // the server.
                    File.Delete(path);
                }
            }
        }
    }
}
