/*
 * Drives the real alarm stack pane, its access-control and faults stack views and the doors
 * monitor against a migrated database from the shared AutomationScreensFixture. The tests pump the
 * message loop after each action before asserting. Alarms, doors and operators are stored through
 * the fixture and read back through its server proxy. The first test checks which waiting alarms
 * each stack lists, the counts in each dock panel's tab text, and that confirming all in one stack
 * leaves the other source alone. The second confirms an alarm as a chosen operator and follows
 * that confirmation into the activity log, the grid, the alarms document and the doors monitor's
 * dialogs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars.Docking;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.NavigationView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Views;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Application.Services.SystemMonitore;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The alarm stack pane as the program creates it (without a licence: the access-control and fault stacks), each
    /// stack's view in its dock panel, on a migrated database.
    /// </summary>
    public class AlarmStackTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>
        /// xUnit creates the fixture once for this class, so both tests share its database; the
        /// access-control checks therefore look for specific IDs rather than exact row sets.
        /// </summary>
        private readonly AutomationScreensFixture _fixture;

        public AlarmStackTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        private static List<int> Rows(IAlarmStackListViewPresenter stack)
        {
            // Reads the rows the stack's list view is bound to by casting its DataSource to a
            // sequence of Alarm and keeping the IDs.
            return ((IEnumerable<Alarm>)((Dratara.Presentation.WindowsForms.StandardView.Core.ListView)stack.View).DataSource).Select(a => a.ID).ToList();
        }

        [Fact]
        public void EachStackListsTheWaitingAlarmsOfItsSourcesAndConfirmAllConfirmsOnlyThose()
        {
            // Stores three alarms: a waiting door alarm, a door alarm already confirmed and a
            // waiting power-supply alarm, where the object type decides which stack each belongs
            // to.
            var door = _fixture.Store(new Alarm { ObjectType = (short)RacsSystemObjectCodes.AccessDoor, LoggedOn = DateTime.Now });
            var handled = _fixture.Store(new Alarm { ObjectType = (short)RacsSystemObjectCodes.AccessDoor, LoggedOn = DateTime.Now, Confirmed = true });
            var power = _fixture.Store(new Alarm { ObjectType = (short)RacsSystemObjectCodes.PowerSupply, LoggedOn = DateTime.Now });
            // Sets the colour service on the shared static cache before any view is created.
            Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService = new Services.Colors.SystemColorService();
            var services = _fixture.Services();
            // Registers the command manager on the same container the presenters resolve from.
            services.AddService<ICommandManager>(new CommandManager(services));
            var presenters = services.GetService<IViewPresenterManager>();
            var pane = presenters.CreatePresenterInstance<IAlarmStackNavigationViewPresenter>();
            pane.View = new AlarmStackNavigationView();
            // GetPresenterInstance fetches the stacks the pane created when its view was attached,
            // rather than creating new ones.
            var accessControl = presenters.GetPresenterInstance<IAlarmStackAccessControlListViewPresenter>();
            var faults = presenters.GetPresenterInstance<IAlarmStackFaultsListViewPresenter>();
            // Places each stack view in its own DockPanel so the tab text the stack writes to its
            // panel can be read back; panels[0] is access control and panels[1] is faults.
            var panels = new IAlarmStackListViewPresenter[] { accessControl, faults }.Select(stack => { var panel = new DockPanel(); panel.ControlContainer.Controls.Add(stack.View); return panel; }).ToList();

            pane.View.EventsHandler.OnLoaded();
            // Pumping lets the queued loading work finish before the lists are read.
            ScreensHost.Pump();

            Assert.Contains(door.ID, Rows(accessControl));
            Assert.DoesNotContain(handled.ID, Rows(accessControl));
            Assert.DoesNotContain(power.ID, Rows(accessControl));
            // Faults lists only the power-supply alarm, and its tab shows the count 1 after the
            // caption.
            Assert.Equal(new[] { power.ID }, Rows(faults));
            Assert.Equal("Faults (1)", panels[1].TabText);

            ((AlarmStackListViewPresenter)accessControl).OnConfirmAllAlarmsClicked();
            ScreensHost.Pump();

            var alarms = _fixture.ServerProxy.GetService<IAlarmProxyService>();
            Assert.True(alarms.GetById(door.ID).Confirmed);
            Assert.False(alarms.GetById(power.ID).Confirmed);
            // With nothing left waiting, the access-control tab shows its caption with no count.
            Assert.Equal("Access control", panels[0].TabText);
            // Checks that the view loader recorded no error during the load or the refresh.
            Assert.Null(_fixture.ViewLoader.LastError);
            pane.Dispose();
        }

        /// <summary>
        /// Serves as the IApp proxy's interceptor: only the CurrentOperator getter answers, with
        /// Operator, and every other member returns null.
        /// </summary>
        internal class LoggedIn : Castle.DynamicProxy.IInterceptor
        {
            public Operator Operator;

            public void Intercept(Castle.DynamicProxy.IInvocation invocation)
            {
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private static void Press(System.Windows.Forms.Control view, string item)
        {
            // Finds the bar manager through the view's BarDockControl and then the one item with
            // that name; Single throws if there is none or more than one.
            var button = ScreensHost.Find<BarDockControl>(view).Manager.Items.Cast<BarItem>().Single(i => i.Name == item);
            // A disabled item fails here with its name as the message, before the click.
            Assert.True(button.Enabled, item);
            button.PerformClick();
            ScreensHost.Pump();
        }

        /// <summary>
        /// Scans row handles 0 to RowCount-1 and returns the single handle whose row object
        /// matches; zero or several matches throw.
        /// </summary>
        private static int Row(GridView grid, Func<object, bool> row) => Enumerable.Range(0, grid.RowCount).Single(h => row(grid.GetRow(h)));

        [Fact]
        public void AnAlarmConfirmedInTheStackShowsItsOperatorAndTimeAndTheDoorsMonitorConfirmsAndOpensTheDoorsAlarmsToCancelAndConfirm()
        {
            var door = _fixture.Store(new AccessDoor { Name = "Cellar door" });
            // Three alarms of one door, logged two minutes ago, one minute ago and now, so held is
            // the newest and ajar the one before it; only ajar can be cancelled.
            var forced = _fixture.Store(new Alarm { ObjectType = (short)RacsSystemObjectCodes.AccessDoor, ObjectID = door.ID, LoggedOn = DateTime.Now.AddMinutes(-2) });
            var ajar = _fixture.Store(new Alarm { ObjectType = (short)RacsSystemObjectCodes.AccessDoor, ObjectID = door.ID, LoggedOn = DateTime.Now.AddMinutes(-1), CanBeCancelled = true, UserFriendlyDescription = "Ajar" });
            var held = _fixture.Store(new Alarm { ObjectType = (short)RacsSystemObjectCodes.AccessDoor, ObjectID = door.ID, LoggedOn = DateTime.Now, UserFriendlyDescription = "Held open" });
            var olga = _fixture.Store(new Operator { Name = "Olga", Login = "olga" });
            Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService = new Services.Colors.SystemColorService();
            var services = _fixture.Services();
            // Olga is the operator the app reports as current, so confirmations are recorded under
            // her.
            services.AddService<Dratara.Application.IApp>(new Castle.DynamicProxy.ProxyGenerator().CreateInterfaceProxyWithoutTarget<Dratara.Application.IApp>(new LoggedIn { Operator = olga }));
            services.AddService<ICommandManager>(new CommandManager(services));
            var presenters = services.GetService<IViewPresenterManager>();
            var pane = presenters.CreatePresenterInstance<IAlarmStackNavigationViewPresenter>();
            pane.View = new AlarmStackNavigationView();
            var stack = presenters.GetPresenterInstance<IAlarmStackAccessControlListViewPresenter>();
            new DockPanel().ControlContainer.Controls.Add(stack.View);
            pane.View.EventsHandler.OnLoaded();
            ScreensHost.Pump();

            var grid = (GridView)ScreensHost.Find<GridControl>(stack.View).MainView;
            // Focusing the forced alarm's row makes the toolbar's confirm act on it.
            grid.FocusedRowHandle = Row(grid, a => ((Alarm)a).ID == forced.ID);
            Press(stack.View, "confirmToolbarItem");
            var alarms = _fixture.ServerProxy.GetService<IAlarmProxyService>();
            // The stored alarm carries both Olga's ID and her name as the confirmer.
            Assert.Equal(((int?)olga.ID, "Olga"), (alarms.GetById(forced.ID).ConfirmedBy, alarms.GetById(forced.ID).ConfirmedByName));
            // The newest activity-log entry for this alarm, ordered by ID, names Olga as the
            // operator.
            Assert.Equal(olga.ID, _fixture.ServerProxy.GetService<IOperatorActivityLogProxyService>().GetAll()
                .Where(l => l.ObjectID == forced.ID && l.ObjectCode == (int)RacsSystemObjectCodes.Alarm).OrderBy(l => l.ID).Last().OperatorID);
            // the confirmation's time shows where the stack and the alarms document read it
            var row = Row(grid, a => ((Alarm)a).ID == forced.ID);
            // Uses the handle looked up after the confirmation; the confirmer column shows the
            // name and the local confirmation time is not empty.
            Assert.Equal(("Olga", true), (grid.GetRowCellDisplayText(row, "ConfirmedBy"), grid.GetRowCellDisplayText(row, "ConfirmedDateLocalTime").Length > 0));
            // The alarms master-details document lists the stored confirmation date in general
            // date and time format ("G").
            Assert.Contains(alarms.GetById(forced.ID).ConfirmedDate.ToString("G"), ScreensHost.AllListColumn(new AlarmMasterDetailsViewPresenter(services, null), "Confirmed Date Local Time"));
            pane.Dispose();

            // the doors monitor confirms the door's newest alarm, then shows the one before; its "show alarms" opens the
            // door's alarms, where that one is cancelled and confirmed; the monitor then shows the door without alarm
            var monitor = new DoorsMonitorViewPresenter(services, null) { EventLog = new EventLogChangesNotifier() };
            // Stops the event log notifier right after the document is shown and before the grid
            // is pumped.
            monitor.ShowView(ShowMode.Document);
            monitor.EventLog.Stop();
            ScreensHost.Pump();
            var doors = ScreensHost.Find<GridControl>((System.Windows.Forms.Control)monitor.View, "gridControl1");
            var doorRows = (GridView)doors.MainView;
            doorRows.FocusedRowHandle = Row(doorRows, s => ((Dratara.Domain.Core.Entities.AccessDoorObjectState)s).DoorID == door.ID);
            // Before any confirmation in the monitor, the door's alarm column shows held, its
            // newest unconfirmed alarm.
            Assert.Equal("Held open", doorRows.GetRowCellValue(doorRows.FocusedRowHandle, "gridColumnAlarm"));
            System.Threading.Thread.Sleep(200);
            ScreensHost.Pump();
            Press((System.Windows.Forms.Control)monitor.View, "btnConfirmAlarm");
            // After held is confirmed, the column moves to ajar, the next newest not yet
            // confirmed; forced was already confirmed in the stack.
            Assert.Equal(((int?)olga.ID, "Ajar"), (alarms.GetById(held.ID).ConfirmedBy, doorRows.GetRowCellValue(doorRows.FocusedRowHandle, "gridColumnAlarm")));
            // RunDialog presses show-alarms, which opens the door's alarms dialog, runs the
            // handler on that dialog and is asserted to return true.
            Assert.True(ScreensHost.RunDialog(() => Press((System.Windows.Forms.Control)monitor.View, "btnShowAlarms"), dialog =>
            {
                var list = (GridView)ScreensHost.Find<GridControl>(dialog).MainView;
                list.FocusedRowHandle = Row(list, a => ((Alarm)a).ID == ajar.ID);
                // Cancels ajar and then confirms everything listed before closing the dialog.
                Press(dialog, "btnCancelAlarm");
                Press(dialog, "btnConfirmAll");
                dialog.Close();
            }));
            Assert.True(alarms.GetById(ajar.ID).Canceled && alarms.GetById(ajar.ID).Confirmed);
            // With all three alarms confirmed, the door's row shows no alarm.
            Assert.Null(doorRows.GetRowCellValue(doorRows.FocusedRowHandle, "gridColumnAlarm"));
            ((System.Windows.Forms.Control)monitor.View).FindForm().Close();
        }
    }
}
