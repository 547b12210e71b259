/*
 * Opens the master-details documents of access points and composite commands on a migrated
 * database, drives the commands of their tabs and the modal dialogs those commands open, and then
 * reads back what was stored through the server proxy's data services. Each test saves its own
 * controllers, servers and functions first. Tab opens a document, pumps messages and returns the
 * events of the tab control found by its view type. ScreensHost.RunDialog runs a command while a
 * callback works the dialog, and Ok presses that dialog's OK. The document is closed before the
 * assertions, and most tests also assert that ScreensHost.Errors is empty for the services.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The commands of the doors' and automation documents' tabs, run with an object focused in the document's list (the
    /// document opened as the main window opens it): what they add is stored for the focused object.
    /// </summary>
    public class DoorAndAutomationTabsTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// The fixture database is shared by every test of the class, so rows saved by one test
        /// stay visible to the others.
        /// </summary>
        private readonly MigratedDatabase _database;
        private readonly IServiceProvider _services;

        public DoorAndAutomationTabsTests(MigratedDatabase database)
        {
            _database = database;
            // Screen services built over the fixture's database; Data and the error checks read
            // through these same services.
            _services = ScreensHost.CreateServices(database);
        }

        /// <summary>
        /// Resolves a data service through the IServerProxy so a test can read stored rows without
        /// going through any screen.
        /// </summary>
        private T Data<T>() => _services.GetService<IServerProxy>().GetService<T>();

        /// <summary>
        /// Opens the document on all its objects, or those of the master object (its only one is focused), and gives the
        /// events of its tab of that view.
        /// </summary>
        private static IListViewEvents Tab<TTabView>(IBaseViewPresenter document, out Form form, int masterId = 0)
        {
            // A masterId of 0 opens the document on all its objects; any other value opens it in
            // Id mode on that master, for example server.ID for the composite commands.
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters
            {
                ParametersType = masterId == 0 ? MasterDetailsViewParametersType.All : MasterDetailsViewParametersType.Id, Id = masterId
            });
            // Pending window messages are pumped before the document's form is searched for the
            // tab.
            ScreensHost.Pump();
            form = ((Control)document.View).FindForm();
            // If no control of the tab type is found, Find yields null and reading EventsHandler
            // throws; a handler that is not IListViewEvents makes the cast throw.
            return (IListViewEvents)((IBaseView)Find(form, typeof(TTabView))).EventsHandler;
        }

        private static Control Find(Control root, System.Type type)
        {
            // Depth-first and pre-order: children are taken in order, and each child is tested
            // itself before its own subtree is searched, so a match deep in the first child wins
            // over a direct match in the second; null when nothing matches.
            return root.Controls.Cast<Control>().Select(c => type.IsInstanceOfType(c) ? c : Find(c, type)).FirstOrDefault(c => c != null);
        }

        /// <summary>Presses OK in the dialog (its presenter's OK); a dialog that stays open is closed.</summary>
        private static void Ok(Form dialog)
        {
            // The handler is tried as add events and then as edit events; one implementing neither
            // gets no OK call at all.
            var events = ScreensHost.Find<BaseView>(dialog).EventsHandler;
            (events as IAddViewEvents)?.OnOkCommand();
            (events as IEditViewEvents)?.OnOkCommand();
            // A dialog left open by OK, for example because it refused its input, is closed here
            // so RunDialog can return.
            if (dialog.Visible)
            {
                dialog.Close();
            }
        }

        [Fact]
        public void TheAccessPointsDocumentsInputsTabAddsAnInputToTheFocusedPoint()
        {
            // The controller is saved first so its generated ID can be given to the point and the
            // input.
            var controller = new AccessController { Name = "Gate controller", Network = new Network { Name = "Gate LAN" } };
            _database.Save(controller);
            var point = new AccessPoint { Name = "Gate", AccessControllerID = controller.ID, KeypadShortcut = 1 };
            var input = new Input { Name = "Gate contact", AccessControllerID = controller.ID, KeypadShortcut = 0 };
            // Function code 9811 is the value the dialog's LueFunction look-up is set to below.
            _database.Save(point, input, new Function { Code = 9811, DisplayName = "Gate function" });

            var inputs = Tab<Views.StandardView.IAccessPointInputListView>(new AccessPointMasterDetailsViewPresenter(_services, null), out var document);
            Assert.True(ScreensHost.RunDialog(inputs.OnAddCommand, dialog =>
            {
                // Both look-ups are set through EditValue by their control names, not by user
                // selection.
                ScreensHost.Find<BaseEdit>(dialog, "LueAssignedObject").EditValue = input.ID;
                ScreensHost.Find<BaseEdit>(dialog, "LueFunction").EditValue = 9811;
                Ok(dialog);
            }));
            document.Close();

            // Single throws unless exactly one input row is stored for the point; that row must
            // pair the chosen input with code 9811.
            Assert.Equal((input.ID, 9811), Data<IAccessPointProxyService>().GetAccessPointInputs(point.ID).Select(i => (i.InputID, i.FunctionCode)).Single());
            Assert.Empty(ScreensHost.Errors(_services));
        }

        [Fact]
        public void TheCompositeCommandsDocumentsRemoteCommandsTabAddsAnObjectOfTheCommandsServerAndItsEditKeepsIt()
        {
            // Through its network the controller belongs to this active server, so the door is one
            // of the server's objects.
            var server = new CommunicationServer { Name = "Plant server", ServiceAddress = "127.0.0.1", IsActive = true };
            _database.Save(server);
            var controller = new AccessController { Name = "Plant controller", Network = new Network { Name = "Plant LAN", CommunicationServerID = server.ID } };
            _database.Save(controller);
            var door = new AccessDoor { Name = "Plant door", AccessControllerID = controller.ID, KeypadShortcut = 1 };
            var composite = new CompositeCommand { Name = "Plant lockdown", CommunicationServerID = server.ID };
            _database.Save(door, composite, new Function { Code = 9812, DisplayName = "Lock" });

            // the dialog offers the doors first, the server's door and the functions, the first of each chosen
            var remoteCommands = Tab<Views.StandardView.Common.ICompositeCommandRemoteCommandListView>(new CompositeCommandMasterDetailsViewPresenter(_services, null), out var document, server.ID);
            // The add dialog is accepted with its defaults, then the edit dialog is accepted
            // unchanged, so the stored row must still name the door afterwards.
            Assert.True(ScreensHost.RunDialog(remoteCommands.OnAddCommand, Ok));
            Assert.True(ScreensHost.RunDialog(remoteCommands.OnEditCommand, Ok));
            document.Close();

            var stored = Data<ICompositeCommandProxyService>().GetRemoteCommands(composite.ID).Single();
            // The expected code is the first function GetAll returns rather than 9812, because the
            // dialog takes its first function and the shared database may hold others.
            Assert.Equal((door.ID, Data<IFunctionService>().GetAll().First().Code), (stored.ObjectID, stored.FunctionCode));
            Assert.Empty(ScreensHost.Errors(_services));
        }

        [Fact]
        public void TheCompositeCommandsDocumentsSchedulesTabAssignsTheCommandToTheWeekOfTheScheduleChosenAndListsIt()
        {
            var server = new CommunicationServer { Name = "Dawn server", ServiceAddress = "127.0.0.1", IsActive = true };
            _database.Save(server);
            var composite = new CompositeCommand { Name = "Dawn unlock", CommunicationServerID = server.ID };
            _database.Save(composite, new Schedule { Name = "Dawns", Type = (byte)ScheduleType.Event });

            var document = new CompositeCommandMasterDetailsViewPresenter(_services, null);
            // Opened directly in Id mode on the server rather than through Tab.
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = server.ID });
            ScreensHost.Pump();
            var tab = Find((Control)document.View, typeof(Views.StandardView.Common.ICompositeCommandAssignedSchedulesListView));
            // the schedule's choice, then its week: each dialog worked as it shows
            var worked = new System.Collections.Generic.List<string>();
            // OnAssignCommand blocks while its dialogs are open, so a UI timer polls every 50 ms
            // and its Tick runs inside their modal message loops.
            var timer = new Timer { Interval = 50 };
            var ticks = 0;
            timer.Tick += (s, e) =>
            {
                // The last visible modal form in OpenForms is taken as the dialog currently on
                // top.
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                // A TextBox named Day2 marks the week dialog; a dialog without one is the schedule
                // choice.
                var day = dialog == null ? null : ScreensHost.Find<TextBox>(dialog, "Day2");
                // Nothing is done when no dialog shows, or when this dialog's step is already
                // recorded (1 step for the choice, 2 for the week), so OK is not sent twice to a
                // dialog that is closing.
                if (dialog == null || worked.Count == (day == null ? 1 : 2))
                {
                    return;
                }
                // Only ticks past the guard are counted; after 100 of them (about 5 s) the dialog
                // is closed, which leaves a step out of worked and fails the assertion instead of
                // hanging.
                if (++ticks > 100)
                {
                    dialog.Close();
                    return;
                }
                if (day == null)
                {
                    // the schedule chosen once the dialog lists it
                    var grid = (DevExpress.XtraGrid.Views.Grid.GridView)ScreensHost.Find<DevExpress.XtraGrid.GridControl>(dialog, "gridControl").MainView;
                    // FirstOrDefault yields handle 0 when no row matches, so the row is checked
                    // again below.
                    var handle = Enumerable.Range(0, grid.RowCount).FirstOrDefault(h => (grid.GetRow(h) as Schedule)?.Name == "Dawns");
                    // Until the grid lists the schedule, this tick does nothing and the next one
                    // retries.
                    if (!(grid.GetRow(handle) is Schedule chosen) || chosen.Name != "Dawns")
                    {
                        return;
                    }
                    grid.SelectRow(handle);
                    worked.Add("select");
                }
                else
                {
                    // Enters one time range on Day2 whose value is the composite command's ID.
                    day.Text = "05:00-06:00=" + composite.ID;
                    worked.Add("week");
                }
                ((IDialogEvents)ScreensHost.Find<BaseView>(dialog).EventsHandler).OnOkCommand();
            };
            timer.Start();
            ((IAssignedListViewEvents)((IBaseView)tab).EventsHandler).OnAssignCommand();
            // OnAssignCommand has returned by now, so no dialog is left for the timer.
            timer.Dispose();
            // Only non-empty Name cells of the tab count as listed schedules.
            var listed = ScreensHost.Column(tab, "Name").Where(v => v.Length > 0).ToArray();
            ((Control)document.View).FindForm().Close();

            Assert.Equal(new[] { "select", "week" }, worked);
            Assert.Equal(new[] { "Dawns" }, listed);
        }

        [Fact]
        public void AnAddDialogWhoseRequiredChoiceIsLeftEmptyIsRefusedAndStoresNothing()
        {
            var controller = new AccessController { Name = "Bare controller", Network = new Network { Name = "Bare LAN" } };
            _database.Save(controller);
            var door = new AccessDoor { Name = "Bare door", AccessControllerID = controller.ID, KeypadShortcut = 1 };
            // The composite command has no communication server.
            var composite = new CompositeCommand { Name = "Bare command" };
            _database.Save(door, composite);
            var stayed = new System.Collections.Generic.List<bool>();
            void OkStays(Form dialog)
            {
                // PerformClick presses the dialog's real OK button, so the dialog's own handling
                // of the button runs.
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                // A dialog still visible after OK has refused it; it is then closed so ShowDialog
                // returns.
                stayed.Add(dialog.Visible);
                dialog.Close();
            }

            // Each add dialog is opened directly on its owner's ID, and no choice is made before
            // OK.
            Assert.True(ScreensHost.RunDialog(() => new AccessDoorInputAddViewPresenter(_services, null).ShowDialog(r => { }, new AddViewParameters { Id = door.ID }), OkStays));
            Assert.True(ScreensHost.RunDialog(() => new CompositeCommandControlCommandAddViewPresenter(_services, null).ShowDialog(r => { }, new AddViewParameters { Id = composite.ID }), OkStays));

            Assert.Equal(new[] { true, true }, stayed);
            Assert.Empty(Data<IAccessDoorProxyService>().GetAccessDoorInputs(door.ID));
            // Control commands are read straight from a database context.
            using (var context = _database.ContextFactory.Create())
            {
                Assert.Empty(context.Set<CompositeCommandControlCommand>().Where(c => c.CompositeCommandID == composite.ID));
            }
            Assert.Empty(ScreensHost.Errors(_services));
        }

        [Fact]
        public void TheCompositeCommandsDocumentsSchedulesTabListsTheSchedulesRunningTheFocusedCommand()
        {
            var server = new CommunicationServer { Name = "Night server", ServiceAddress = "127.0.0.1", IsActive = true };
            _database.Save(server);
            var composite = new CompositeCommand { Name = "Night lock", CommunicationServerID = server.ID };
            _database.Save(composite);
            var schedules = Data<IScheduleProxyService>();
            // Insert returns the new schedule's ID, and the schedule is read back by that ID.
            var schedule = schedules.GetById(schedules.Insert(new Schedule { Name = "Nights", Type = (byte)ScheduleType.Event }));
            // One range on day 1, 22:00 to 23:00, whose value is the composite's ID, so the
            // schedule runs that command.
            schedules.UpdateWeeklySchedule(schedule, new[] { new DailySchedule { DayOfWeek = 1, TimeValues = new[]
            {
                new DailyScheduleTimeValue { DayOfWeek = 1, StartTime = new System.DateTime(2000, 1, 1, 22, 0, 0), EndTime = new System.DateTime(2000, 1, 1, 23, 0, 0), Value = composite.ID }
            } } }, true);

            var document = new CompositeCommandMasterDetailsViewPresenter(_services, null);
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = server.ID });
            ScreensHost.Pump();
            var tab = Find((Control)document.View, typeof(Views.StandardView.Common.ICompositeCommandAssignedSchedulesListView));
            // Only non-empty Name cells count, as in the assign test.
            var listed = ScreensHost.Column(tab, "Name").Where(v => v.Length > 0).ToArray();
            ((Control)document.View).FindForm().Close();

            Assert.Equal(new[] { "Nights" }, listed);
        }
    }
}
