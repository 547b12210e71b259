/*
 * Opens the monitors, the composite command document, the event log and the synchronization
 * history as the program opens them. It then reads grid display text through Shown, which walks a
 * grid's data source row by row. Each test seeds its rows first and creates services before
 * opening any presenter. It pumps messages so views load, reads the columns and closes the forms.
 * The three monitors in the first test share one EventLogChangesNotifier that is polled once and
 * stopped before they open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The columns of the events', monitors' and composite commands' lists that read a value their rows did not hold:
    /// each list opened as the program opens it shows what is stored.
    /// </summary>
    public class ColumnsEventsTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        public ColumnsEventsTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void The_doors_hotel_rooms_and_alarm_system_inputs_monitors_name_each_door_and_room_and_show_the_inputs_states()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new AccessController { Name = "Wing controller", Network = new Network { Name = "Wing LAN" } };
            var room = new AccessPoint { Name = "Room 201", AccessController = controller };
            var door = new AccessDoor { Name = "Wing door" };
            var detector = new AlarmSystemInput { Name = "Wing detector", Violation = true, Tamper = true };
            // Saving the room also saves its controller and that controller's network with it.
            _database.Save(room, door, detector);
            var notifier = new EventLogChangesNotifier { ContextFactory = () => _database.ContextFactory };
            // One poll then a stop gives the three monitors a single snapshot.
            notifier.Poll();
            notifier.Stop();
            var doors = new DoorsMonitorViewPresenter(services, null) { EventLog = notifier };
            var rooms = new HotelRoomsMonitorViewPresenter(services, null) { EventLog = notifier };
            var inputs = new AlarmSystemInputsMonitorViewPresenter(services, null) { EventLog = notifier };
            var monitors = new IBaseViewPresenter[] { doors, rooms, inputs };
            foreach (var monitor in monitors)
            {
                monitor.ShowView(ShowMode.Document);
            }
            try
            {
                ScreensHost.Pump();
                // Contains is used because other rows in the shared database may also appear.
                Assert.Contains("Wing door", Shown((Control)doors.View, "DoorDisplayName"));
                Assert.Contains("Room 201", Shown((Control)rooms.View, "AccessPointDisplayName"));
                // An input with both Violation and Tamper set shows both states joined by ", ".
                Assert.Contains("Violation, Tamper", Shown((Control)inputs.View, "AlarmSystemState"));
            }
            finally
            {
                foreach (var monitor in monitors)
                {
                    ((Control)monitor.View).FindForm().Close();
                }
            }
        }

        [Fact]
        public void The_composite_commands_remote_commands_tab_names_the_object_the_function_and_a_delay_switchs_two_doors()
        {
            var server = new CommunicationServer { Name = "Annex server", ServiceAddress = "127.0.0.1", IsActive = true };
            _database.Save(server);
            var controller = new AccessController { Name = "Annex controller", Network = new Network { Name = "Annex LAN", CommunicationServerID = server.ID } };
            _database.Save(controller);
            var front = new AccessDoor { Name = "Annex front", AccessControllerID = controller.ID, KeypadShortcut = 1 };
            var back = new AccessDoor { Name = "Annex back", AccessControllerID = controller.ID, KeypadShortcut = 2 };
            var composite = new CompositeCommand { Name = "Annex delay", CommunicationServerID = server.ID };
            // Function 167 is saved with the AccessDoor parameter type, so the remote command's
            // function and parameter columns have a row to read from.
            _database.Save(front, back, composite, new Function { Code = 167, CodeAndName = "167 Delay switch on", ParameterType = ParameterType.AccessDoor });
            var services = ScreensHost.CreateServices(_database);
            // The parameter is built from code 167, true and the two door IDs, and is shown later
            // as both door names.
            services.GetService<IServerProxy>().GetService<ICompositeCommandProxyService>().AddRemoteCommand(composite.ID, new CompositeCommandRemoteCommand
            {
                ObjectType = (short)RacsSystemObjectCodes.AccessDoor, ObjectID = front.ID, FunctionCode = 167,
                FunctionParameter = CompositeCommandRemoteCommandChoices.Parameter(167, true, front.ID, back.ID)
            });

            // the server's composite commands document, as its tree node opens it: the focused command's remote commands tab
            var document = new CompositeCommandMasterDetailsViewPresenter(services, null);
            // The document is opened for the server's ID, as its tree node opens it.
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = server.ID });
            ScreensHost.Pump();
            var form = ((Control)document.View).FindForm();
            // Find searches the form's controls for the first one that implements the remote
            // command list view's interface.
            var tab = Find(form, typeof(ICompositeCommandRemoteCommandListView));
            // Only the first row of each column is taken.
            var shown = new[] { "ObjectDisplayText", "FunctionDisplayText", "FunctionParameterDisplayText" }.Select(c => Shown(tab, c)[0]).ToArray();
            form.Close();

            Assert.Equal(new[] { "Annex front", "167 Delay switch on", "Annex front, Annex back" }, shown);
            // No errors may have been reported to the services while the document ran.
            Assert.Empty(ScreensHost.Errors(services));
        }

        [Fact]
        public void The_event_log_names_an_entrys_source_type_and_the_synchronization_history_shows_a_transactions_address()
        {
            var forced = new Event { Code = 9702, Name = "Wing door forced", SourceType = (short)RacsSystemObjectCodes.AccessDoor };
            _database.Save(forced);
            using (var context = _database.ContextFactory.Create())
            {
                // Attach marks the saved event as existing, so SaveChanges inserts only the new
                // entry that refers to it.
                context.Attach(forced);
                context.Add(new EventLogEntry { EventName = "Wing door forced", Event = forced, LoggedOn = new DateTime(2026, 3, 2, 8, 0, 0) });
                context.SaveChanges();
            }
            _database.Save(new Dratara.Domain.Core.Entities.SynchronizedTransaction { ObjectID = 1, ObjectType = 1042, SendingDate = DateTime.Now, Address = "10.0.0.7", SynchronizationScript = "door 1" });
            var services = ScreensHost.CreateServices(_database);
            // The filter spans March, which holds the entry logged on 2 March.
            var filterId = services.GetService<IServerProxy>().GetService<IEventLogProxyService>()
                .InsertFilter(new EventLogFilter { Name = "March", TimeRangeStart = new DateTime(2026, 3, 1), TimeRangeEnd = new DateTime(2026, 3, 31) });

            var eventLog = new EventLogEntryMasterDetailsViewPresenter(services, filterId.ToString());
            eventLog.ShowView(ShowMode.Default, new EventLogEntryMasterDetailsViewParameters
            {
                ParametersType = EventLogEntryMasterDetailsViewType.FromExistingFilter, Caption = "March", UseExistingFilter = true, FilterId = filterId, Id = filterId
            });
            ScreensHost.Pump();
            // The column is read from the event log's list view, not from its details.
            var sourceTypes = Shown((Control)((IEventLogEntryMasterDetailsView)eventLog.View).ListView, "SourceTypeDisplayText");
            ((Control)eventLog.View).FindForm().Close();
            var history = new SynchronizedTransactionMasterDetailsViewPresenter(services, null);
            history.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            ScreensHost.Pump();
            var addresses = Shown((Control)history.ListPresenter.View, "Address");
            ((Control)history.View).FindForm().Close();

            // The AccessDoor source type is shown as "AccessDoor", and exactly one row is
            // expected.
            Assert.Equal(new[] { "AccessDoor" }, sourceTypes);
            Assert.Contains("10.0.0.7", addresses);
        }

        /// <summary>The texts a list's column shows, row by row in the order of its rows' source.</summary>
        private static string[] Shown(Control view, string field)
        {
            // Row count comes from the grid's data source through ListBindingHelper; if that is
            // null or not an IList, the result is an empty array. Each source index is turned into
            // a row handle, so the texts follow the source's order and not the grid's sort.
            var grid = ScreensHost.Find<DevExpress.XtraGrid.GridControl>(view);
            var gridView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
            var rows = ListBindingHelper.GetList(grid.DataSource) as System.Collections.IList;
            return Enumerable.Range(0, rows?.Count ?? 0).Select(i => gridView.GetRowCellDisplayText(gridView.GetRowHandle(i), field)).ToArray();
        }

        private static Control Find(Control root, Type type)
        {
            // Each child is either returned itself or searched recursively, and FirstOrDefault
            // stops at the first match in depth-first order. The result is null when no control
            // matches.
            return root.Controls.Cast<Control>().Select(c => type.IsInstanceOfType(c) ? c : Find(c, type)).FirstOrDefault(c => c != null);
        }
    }
}
