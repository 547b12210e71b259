/*
 * Drives the list documents' delete command the way a user does, against one migrated database
 * shared by the class. The Delete helper opens a document with every row listed and focuses the
 * row whose column shows a value. It then runs the delete command, answers the confirmation with
 * yes and returns the column as it reads afterwards. The tests seed rows through the database
 * fixture and the proxy services. They then check, through the same services and the errors
 * ScreensHost records, what was removed and what a refused delete left in place. The last test
 * builds its own services with a command manager and a logged-in application. It drives two
 * successive modal dialogs from a timer, and it resets the static permission cache when it ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Tests;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// Deleting from the documents' lists as the program runs it (the document opened as the main window opens it, a
    /// stored object focused, delete pressed, the confirmation answered yes), for objects that own other stored rows or
    /// that organizations are linked to; a credential deleted from its tree node to be synchronized afterwards.
    /// </summary>
    public class DeleteScreensTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// Class fixture shared by all tests here; each test names its rows distinctly, such as
        /// Lift 66 or Card 67, so lookups by name do not meet another test's rows.
        /// </summary>
        private readonly MigratedDatabase _database;
        /// <summary>
        /// Built once for each test instance over the shared database and used by every Delete call
        /// in that test.
        /// </summary>
        private readonly IServiceProvider _services;

        public DeleteScreensTests(MigratedDatabase database)
        {
            _database = database;
            // Presenters built on these services read and write the fixture's database.
            _services = ScreensHost.CreateServices(database);
            // the persons document's rights tab colours its rows, as the program's start sets it
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Services.Colors.SystemColorService();
        }

        /// <summary>
        /// Resolved from the server proxy on each access, not stored.
        /// </summary>
        private IRacsOrganizationsService Organizations => _services.GetService<IServerProxy>().GetService<IRacsOrganizationsService>();

        /// <summary>Deletes the row of the document's list whose column shows the value; gives the column afterwards.</summary>
        private static string[] Delete<TView>(MasterDetailsViewPresenter<TView> document, string value, string column = "Name")
            where TView : class, IMasterDetailsView
        {
            // The All parameters list every stored row, so the value searched for below is on the
            // grid if it is stored.
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            ScreensHost.Pump();
            var view = (Control)document.ListPresenter.View;
            try
            {
                // The grid control holds exactly one DataGridView child here; its rows and current
                // cell are what the helper works on.
                var table = ScreensHost.Find<DevExpress.XtraGrid.GridControl>(view).Controls.OfType<DataGridView>().Single();
                // Array.IndexOf gives -1 when the column does not show the value, and Rows[-1]
                // then throws, so the value must be listed; for a column reading Lift, Roof 66 the
                // row is 1.
                var row = Array.IndexOf(ScreensHost.Column(view, column), value);
                // The current cell is set on the row's first visible column, because WinForms
                // refuses an invisible cell as the current one.
                table.CurrentCell = table.Rows[row].Cells[table.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
                // Pumps so the focus change reaches the list presenter before the delete command
                // asks which row is focused.
                ScreensHost.Pump();
                // The delete command opens the confirmation, and the handler answers it yes; a
                // refused delete still passes this point and shows up only in the recorded errors.
                Assert.True(ScreensHost.RunDialog(((IListViewEvents)document.ListPresenter).OnDeleteCommand, question => question.DialogResult = DialogResult.Yes));
                // Read again from the same view after the delete, so the caller can check whether
                // the value left the list.
                return ScreensHost.Column(view, column);
            }
            finally
            {
                // Closing the document's form in finally lets the next Delete call open a fresh
                // document even when an assert failed.
                view.FindForm().Close();
            }
        }

        [Fact]
        public void A_floor_is_deleted_from_the_floors_document()
        {
            var lift = new VirtualController { Name = "Lift 66", Type = VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER,
                VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Lift server" } };
            _database.Save(lift);
            _database.Save(new Floor { VirtualControllerID = lift.ID, FloorNumber = 6, Name = "Roof 66" });

            // The floors presenter is given the controller type's name as its string parameter.
            var left = Delete(new FloorMasterDetailsViewPresenter(_services, VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER.ToString()), "Roof 66");

            Assert.DoesNotContain("Roof 66", left);
            // Checked through the proxy service as well as the list, so the floor is gone from
            // storage and not only from the grid.
            Assert.Empty(_services.GetService<IServerProxy>().GetService<IFloorProxyService>().GetAllByVirtualControllerId(lift.ID));
            // No error was recorded while deleting.
            Assert.Empty(ScreensHost.Errors(_services));
        }

        [Fact]
        public void A_role_an_operator_holds_is_refused_with_the_deleting_error()
        {
            var role = new Role { Name = "Gate keepers" };
            var keeper = new Operator { Name = "Keeper", Login = "keeper" };
            _database.Save(role, keeper);
            // The role is assigned through the operators service, which gives the delete a holder
            // to refuse on.
            _services.GetService<IServerProxy>().GetService<IRacsOperatorsService>().AssignToRoles(keeper.ID, new[] { role.ID });

            var left = Delete(new RoleMasterDetailsViewPresenter(_services, null), "Gate keepers");

            // A refused delete leaves the row on the list.
            Assert.Contains("Gate keepers", left);
            // Exactly one error is recorded, and it is the standard deleting error text.
            Assert.Equal(new[] { StandardErrorMessages.DeletingErrorText }, ScreensHost.Errors(_services));
            // The operator still holds the role afterwards.
            Assert.Equal(new[] { role.ID }, _services.GetService<IServerProxy>().GetService<IRacsOperatorsService>().GetRoles(keeper.ID).Select(r => r.ID));
        }

        [Fact]
        public void Maps_schedules_and_organizations_are_deleted_with_what_they_own_and_deleted_objects_leave_the_organizations_lists()
        {
            var map = new ObjectMap { Name = "Plant plan" };
            var organization = new Organization { Name = "Contractor" };
            var calendar = new Calendar { Name = "Contractor holidays" };
            var keeper = new Organization { Name = "Owner" };
            var person = new AccessUserPerson { Name = "Leaver" };
            var credential = new AccessCredential { Name = "Leaver card" };
            var group = new AccessUserGroup { Name = "Leavers" };
            var schedule = new Schedule { Name = "Late shift" };
            // All eight rows are saved in one call, so their IDs exist before the links below
            // refer to them.
            _database.Save(map, organization, calendar, keeper, person, credential, group, schedule);
            _services.GetService<IServerProxy>().GetService<IObjectMapProxyService>()
                .UpdateElements(map.ID, new List<ObjectMapElement> { new ObjectMapElement { ObjectName = "Gate", ElementType = 1 } }, true);
            // a special event with its hours, as its add dialog stores it
            _services.GetService<IServerProxy>().GetService<IScheduleProxyService>().AssignSpecialEvent(schedule.ID, new SpecialEvent { Name = "Eve",
                Date = new DateTime(2026, 12, 24), TimeValues = new List<SpecialEventTimeValue> { new SpecialEventTimeValue { StartTime = new DateTime(2000, 1, 1, 8, 0, 0) } } });
            // Each link row ties a calendar, person, credential or group to an organization with
            // access level 1.
            _database.Save(new OrganizationCalendar { OrganizationID = organization.ID, CalendarID = calendar.ID, AccessLevel = 1 },
                new OrganizationAccessUserPerson { OrganizationID = keeper.ID, AccessUserPersonID = person.ID, AccessLevel = 1 },
                new OrganizationAccessCredential { OrganizationID = keeper.ID, AccessCredentialID = credential.ID, AccessLevel = 1 },
                new OrganizationAccessUserGroup { OrganizationID = keeper.ID, AccessUserGroupID = group.ID, AccessLevel = 1 });

            // the map's elements and the schedule's special event go with them (both deletes were refused); the calendar of a
            // deleted organization is free
            Assert.DoesNotContain("Plant plan", Delete(new ObjectMapMasterDetailsViewPresenter(_services, null), "Plant plan"));
            // Schedules are found by their ID column, so the ID is passed as text to match the
            // column's strings.
            Assert.DoesNotContain(schedule.ID.ToString(), Delete(new ScheduleMasterDetailsViewPresenter(_services, null), schedule.ID.ToString(), "ID"));
            Assert.DoesNotContain("Contractor", Delete(new OrganizationMasterDetailsViewPresenter(_services, null), "Contractor"));
            // The calendar is deleted after Contractor, the organization linked to it.
            Assert.DoesNotContain("Contractor holidays", Delete(new CalendarMasterDetailsViewPresenter(_services, null), "Contractor holidays"));
            // a person, credential or group is kept marked deleted: the organization listed it still
            Delete(new AccessUserPersonMasterDetailsViewPresenter(_services, null), "Leaver");
            Delete(new AccessCredentialMasterDetailsViewPresenter(_services, null), "Leaver card");
            Delete(new AccessUserGroupMasterDetailsViewPresenter(_services, null), "Leavers");

            // None of the seven deletes recorded an error.
            Assert.Empty(ScreensHost.Errors(_services));
            // The map's elements were removed along with the map.
            Assert.Empty(_services.GetService<IServerProxy>().GetService<IObjectMapProxyService>().GetElements(map.ID));
            // The organization's person, credential and group lists are all empty after their
            // members' deletes, though the organization itself was not deleted.
            Assert.Empty(Organizations.GetUserPersons(keeper.ID));
            Assert.Empty(Organizations.GetCredentials(keeper.ID));
            Assert.Empty(Organizations.GetUserGroups(keeper.ID));
        }

        [Fact]
        public void A_refused_delete_leaves_a_schedule_its_week_and_special_events_and_a_network_its_controllers()
        {
            var schedules = _services.GetService<IServerProxy>().GetService<IScheduleProxyService>();
            var schedule = new Schedule { Name = "Door hours" };
            var network = new Network { Name = "Plant network" };
            _database.Save(schedule, network);
            // One day's entry for day 1 with one time value from 8:00 to 16:00, stored before the
            // delete is tried.
            schedules.UpdateWeeklySchedule(schedule, new[] { new DailySchedule { DayOfWeek = 1, TimeValues = new[] { new DailyScheduleTimeValue
                { StartTime = new DateTime(2026, 1, 1, 8, 0, 0), EndTime = new DateTime(2026, 1, 1, 16, 0, 0), Value = 1 } } } }, false);
            schedules.AssignSpecialEvent(schedule.ID, new SpecialEvent { Name = "Eve", Date = new DateTime(2026, 12, 24) });
            // The door refers to the schedule and the controller to the network, which gives each
            // delete something to refuse on.
            _database.Save(new AccessDoor { Name = "Door on hours", DoorModeScheduleId = schedule.ID }, new AccessController { Name = "Gate controller", NetworkID = network.ID },
                new OrganizationNetwork { OrganizationID = 1, NetworkID = network.ID, AccessLevel = 1 });

            // a door uses the schedule; the network is assigned to an organization, which unlinking (the list's deep delete) does not undo
            Assert.Contains(schedule.ID.ToString(), Delete(new ScheduleMasterDetailsViewPresenter(_services, null), schedule.ID.ToString(), "ID"));
            Assert.Contains("Plant network", Delete(new NetworkMasterDetailsViewPresenter(_services, null), "Plant network"));
            // One error for each of the two refused deletes.
            Assert.Equal(2, ScreensHost.Errors(_services).Length);
            // The weekly schedule still has one day with one time value, and the special event is
            // still there, so the refused delete removed none of the schedule's parts.
            Assert.Single(Assert.Single(schedules.GetWeeklySchedule(schedule.ID)).TimeValues);
            Assert.Single(schedules.GetExceptionSchedule(schedule.ID));
            // The network still has its one controller.
            Assert.Single(_services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>().GetByNetworkId(network.ID));
        }

        [Fact]
        public void A_credential_deleted_from_its_node_to_be_synchronized_shows_the_controllers_with_nothing_to_send()
        {
            var card = new AccessCredential { Name = "Card 67" };
            _database.Save(card, new AccessController { Name = "Gate 67", Network = new Network { Name = "LAN 67" } });
            // Fresh services for this test only, since it adds a command manager and an
            // application to them.
            var services = ScreensHost.CreateServices(_database);
            services.AddService<ICommandManager>(new CommandManager(services));
            services.AddService<Dratara.Application.Services.Images.ISystemImageService>(ViewServicesCache.SystemImageService);
            // The tree view reports the card as its current node, so the delete acts on it.
            var view = new AccessCredentialTreeNodeView(new RecordingTreeView { CurrentNodeId = card.ID });
            // The presenter is wired to the view through the View setter and is not kept in a
            // variable.
            new AccessCredentialTreeNodeViewPresenter(services, null) { View = view };
            var proxy = services.GetService<IServerProxy>();
            var admin = proxy.GetService<IAuthorizationService>().GetOperator("Admin", "Admin");
            // Castle's proxy with no target routes every IApp call to the LoggedIn interceptor,
            // which carries the administrator as the operator.
            services.AddService<Dratara.Application.IApp>(new Castle.DynamicProxy.ProxyGenerator()
                .CreateInterfaceProxyWithoutTarget<Dratara.Application.IApp>(new AlarmStackTests.LoggedIn { Operator = admin }));
            // the administrator holds the partial configuration dump right: the synchronize box is ticked and locked
            CommandPermissionCache.Init(admin, proxy.GetService<IOperatorProxyService>(), proxy.GetService<IRoleProxyService>());
            string[] controllers = null;
            var synchronizable = true;
            // Handlers in the order their dialogs open: the delete confirmation first, then the
            // synchronization dialog.
            var dialogs = new Queue<Action<Form>>(new Action<Form>[]
            {
                question => question.DialogResult = DialogResult.Yes,
                synchronization =>
                {
                    var table = ScreensHost.Find<DevExpress.XtraGrid.GridControl>(synchronization, "gridControlDevices").Controls.OfType<DataGridView>().Single();
                    // The device grid's column is found by the field name of the DevExpress column
                    // stored in its Tag, not by its position.
                    var column = table.Columns.Cast<DataGridViewColumn>().First(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == "ControllerName").Index;
                    // Keeps each row's controller name as it is displayed.
                    controllers = table.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].FormattedValue)).ToArray();
                    synchronizable = ScreensHost.Find<DevExpress.XtraEditors.SimpleButton>(synchronization, "btnSynchronize").Enabled;
                    synchronization.Close();
                }
            });
            Form shown = null;
            try
            {
                // A Windows Forms timer ticks on the UI thread while the modal dialogs run their
                // own message loops, so its handler can act on them.
                using (var timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        // Takes the last visible modal form, which is the dialog currently on top.
                        var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                        // shown keeps the dialog already handled, so later ticks do not hand the
                        // same form to the next handler; once the queue is empty, further dialogs
                        // are left alone.
                        if (dialog != null && dialog != shown && dialogs.Count > 0)
                        {
                            shown = dialog;
                            dialogs.Dequeue()(dialog);
                        }
                    };
                    timer.Start();
                    // Returns only after both modal dialogs have closed; the timer is disposed
                    // when the using block ends.
                    view.OnDeleteCommand();
                }
            }
            finally
            {
                // Re-initialises the static permission cache with a blank operator so the
                // administrator's rights do not carry into later tests, even if this one failed.
                CommandPermissionCache.Init(new Operator(), proxy.GetService<IOperatorProxyService>(), proxy.GetService<IRoleProxyService>());
            }

            // An empty queue shows that both dialogs opened and were handled.
            Assert.Empty(dialogs);
            Assert.Contains("Gate 67", controllers);
            // The synchronize button was disabled when the dialog was read.
            Assert.False(synchronizable);
        }
    }
}
