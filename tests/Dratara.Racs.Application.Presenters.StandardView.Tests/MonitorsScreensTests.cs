/*
 * Drives the monitor presenters against one migrated database that every test in the class shares:
 * each test stores its own points, persons and log entries, shows or attaches a view, then checks
 * what the view lists or was told. Log changes reach the views through an EventLogChangesNotifier
 * that the test stops once the views are attached. Where later changes matter, the test then calls
 * Poll itself, each call followed by ScreensHost.Pump so the WinForms message loop applies the
 * update before the assertions. Interfaces with no WinForms view are served by RecordedView, which
 * Attach wires in and loads, and Pointer performs a real drag on the X display.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The monitors on the WinForms views, the application's data services, the event log's notifier and a
    /// migrated database.
    /// </summary>
    public class MonitorsScreensTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// xUnit creates one instance per test class, so rows stored by one test stay visible to
        /// the others; assertions therefore pick rows by the IDs the test itself created.
        /// </summary>
        private readonly MigratedDatabase _database;

        public MonitorsScreensTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void TheEntryMonitorListsItsZonesPointsAndShowsThePersonOfAnEventLoggedByTheControllerOfAnEntryPointOnly()
        {
            var services = ScreensHost.CreateServices(_database);
            // The two controllers are on separate networks, so the yard's entries come from a
            // controller that serves none of the zone's points.
            var gateController = new AccessController { Name = "Gate controller", Network = new Network { Name = "Gate LAN" } };
            var yardController = new AccessController { Name = "Yard controller", Network = new Network { Name = "Yard LAN" } };
            var gate = new AccessPoint { Name = "Main gate", AccessController = gateController };
            var yard = new AccessPoint { Name = "Yard door", AccessController = yardController };
            var zone = new AttendanceZone { Name = "Factory" };
            var staff = new AccessUserGroup { Name = "Staff" };
            // Saving the points also stores the controllers and networks they reference, which
            // gives both controllers the IDs the log entries below use.
            _database.Save(gate, yard, zone, staff);
            // The persons are saved in a second call because GroupID copies staff.ID, which is
            // only assigned once the group has been stored.
            var anna = new AccessUserPerson { Name = "Anna Smith", GroupID = staff.ID };
            var bob = new AccessUserPerson { Name = "Bob Jones", GroupID = staff.ID };
            _database.Save(anna, bob);
            var zones = services.GetService<IServerProxy>().GetService<IAttendanceZoneProxyService>();
            // Only the gate becomes an entry point of the zone; the yard door is left out of it.
            zones.AssignEntryPoints(zones.GetById(zone.ID), new[] { gate.ID });

            // The notifier reads the test database through the factory and is polled once before
            // the monitor is given it.
            var notifier = new EventLogChangesNotifier { ContextFactory = () => _database.ContextFactory };
            notifier.Poll();
            var presenter = new EntryMonitorViewPresenter(services, null) { EventLog = notifier };
            presenter.ShowView(ShowMode.Document, new AccessPreviewViewParameters(zone.ID) { Id = zone.ID });
            // It is stopped once the view is open; from here on, the test calls Poll itself after
            // storing new entries.
            notifier.Stop();
            var view = (Control)presenter.View;
            // The form is closed in finally, so a failed assertion does not leave the monitor open
            // for the following tests.
            try
            {
                // Pump lets the view process its pending messages, so the grid has its data source
                // before it is read.
                ScreensHost.Pump();
                // Only the gate is listed, although the yard door is stored in the same database.
                var entryPoints = (System.Collections.Generic.IList<AccessPoint>)ScreensHost.Find<DevExpress.XtraGrid.GridControl>(view, "gridControlEntryPoints").DataSource;
                Assert.Equal(new[] { "Main gate" }, entryPoints.Select(p => p.Name));

                // The gate entry is placed between two yard entries. The last entry logged is a
                // yard entry, yet the view still shows the gate entry, so an entry from a
                // controller whose points are not entry points neither shows nor replaces it.
                _database.Save(new EventLogEntry { LoggedOn = System.DateTime.Now, EventName = "Access granted", ControllerID = yardController.ID, AccessPointID = yard.ID, PersonID = bob.ID });
                _database.Save(new EventLogEntry { LoggedOn = System.DateTime.Now, EventName = "Access granted", ControllerID = gateController.ID, AccessPointID = gate.ID, PersonID = anna.ID });
                _database.Save(new EventLogEntry { LoggedOn = System.DateTime.Now, EventName = "Access granted", ControllerID = yardController.ID, AccessPointID = yard.ID, PersonID = bob.ID });
                notifier.Poll();
                ScreensHost.Pump();
                // The four fields are the person, their group, the access point and the event name
                // of the gate entry.
                Assert.Equal(new[] { "Anna Smith", "Staff", "Main gate", "Access granted" }, new[]
                {
                    ScreensHost.Find<TextEdit>(view, "txtEventUserName").Text, ScreensHost.Find<TextEdit>(view, "txtEventUserGroup").Text,
                    ScreensHost.Find<TextEdit>(view, "txtEventSourcePoint").Text, ScreensHost.Find<TextEdit>(view, "txtEventType").Text
                });
            }
            finally
            {
                view.FindForm().Close();
            }
        }

        [Fact]
        public void TheMonitorsFollowAPassageAtItsAccessPointWhereOneControllerServesTheZonesEntryAndExitTheOperatorsFlaggedEntryAndTheAlarmsAndStatesStored()
        {
            var services = ScreensHost.CreateServices(_database);
            // One controller serves both points, so entry and exit can be told apart only by each
            // entry's access point, not by its controller.
            var controller = new AccessController { Name = "Lobby controller", Network = new Network { Name = "Lobby LAN" } };
            var lobbyIn = new AccessPoint { Name = "Lobby in", AccessController = controller };
            var lobbyOut = new AccessPoint { Name = "Lobby out", AccessController = controller };
            var zone = new AttendanceZone { Name = "Lobby" };
            var gina = new AccessUserPerson { Name = "Gina Green" };
            var door = new AccessDoor { Name = "Lobby door" };
            var detector = new AlarmSystemInput { Name = "Lobby detector" };
            _database.Save(lobbyIn, lobbyOut, zone, gina, door, detector);
            var zones = services.GetService<IServerProxy>().GetService<IAttendanceZoneProxyService>();
            // The lobby-in point is the zone's entry and lobby-out its exit.
            zones.AssignEntryPoints(zones.GetById(zone.ID), new[] { lobbyIn.ID });
            zones.AssignExitPoints(zones.GetById(zone.ID), new[] { lobbyOut.ID });
            // This single notifier feeds all four monitors and the alerts list below.
            var notifier = new EventLogChangesNotifier { ContextFactory = () => _database.ContextFactory };
            notifier.Poll();
            var attendance = new AttendanceMonitorViewPresenter(services, null) { EventLog = notifier };
            attendance.ShowView(ShowMode.Document, new AccessPreviewViewParameters(zone.ID) { Id = zone.ID });
            var entries = new EntryMonitorViewPresenter(services, null) { EventLog = notifier };
            entries.ShowView(ShowMode.Document, new AccessPreviewViewParameters(zone.ID) { Id = zone.ID });
            // The doors monitor is shown after this; a color service already installed by another
            // test is kept, and a new one only fills an empty slot.
            Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService =
                Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService ?? new Dratara.Racs.Application.Services.Colors.SystemColorService();
            var doors = new DoorsMonitorViewPresenter(services, null) { EventLog = notifier };
            doors.ShowView(ShowMode.Document);
            var inputs = new AlarmSystemInputsMonitorViewPresenter(services, null) { EventLog = notifier };
            inputs.ShowView(ShowMode.Document);
            // The alerts pane gets its own container, with a logged-in application whose IApp
            // calls all go to the LoggedIn interceptor, since the proxy has no target.
            var loggedIn = new Dratara.Application.Services.Core.ServiceContainer();
            loggedIn.AddService<Dratara.Application.IApp>(new Castle.DynamicProxy.ProxyGenerator().CreateInterfaceProxyWithoutTarget<Dratara.Application.IApp>(new AlertsPaneTests.LoggedIn()));
            // the pane reads the access points' video links as the program's does
            loggedIn.AddService<IServerProxy>(services.GetService<IServerProxy>());
            var alertsView = new Racs.Presentation.WindowsForms.Views.AlertMasterDetailsView();
            // Reading Handle creates the view's native window before the presenter receives the
            // view; the value itself is not used.
            var handle = alertsView.Handle;
            var alerts = new AlertMasterDetailsViewPresenter(loggedIn, null) { View = alertsView };
            // The cast reaches the list presenter's observer type, so it receives this notifier's
            // changes.
            notifier.RegisterObserver((AlertListViewPresenter)alerts.ListPresenter);
            // the pane observes the program's notifier too, which another test may have started: this test's notifier alone
            EventLogChangesNotifier.Instance.UnRegisterObserver((AlertListViewPresenter)alerts.ListPresenter);
            // The notifier is stopped only after every monitor and the pane are attached to it.
            notifier.Stop();
            try
            {
                ScreensHost.Pump();
                // The exit is logged one second after the entry, so it is the person's last entry
                // at the zone's points: attendance puts them out, while the entry monitor still
                // shows the entry at the entry point.
                var passedIn = new EventLogEntry { LoggedOn = System.DateTime.Now, EventName = "Access granted", ControllerID = controller.ID, AccessPointID = lobbyIn.ID, PersonID = gina.ID };
                var passedOut = new EventLogEntry { LoggedOn = System.DateTime.Now.AddSeconds(1), EventName = "Exit granted", ControllerID = controller.ID, AccessPointID = lobbyOut.ID, PersonID = gina.ID };
                _database.Save(passedIn, passedOut);
                // Only the exit entry is flagged by an operator; the two alarms point at the door
                // and the detector through their object-type codes and IDs.
                _database.Save(new EventLogEntryFlag { EventLogEntryID = passedOut.ID, OperatorID = 7 },
                    new Alarm { ObjectType = (short)Dratara.Domain.Core.RacsSystemObjectCodes.AccessDoor, ObjectID = door.ID, LoggedOn = System.DateTime.Now, UserFriendlyDescription = "Door forced" },
                    new Alarm { ObjectType = (short)Dratara.Domain.Core.RacsSystemObjectCodes.AlarmSystemInput, ObjectID = detector.ID, LoggedOn = System.DateTime.Now, UserFriendlyDescription = "Lobby violated" });
                // The detector's violation is written through a separate context after the alarms
                // are stored; its row is later looked up by Violation being true, so the monitor
                // must read the state again after this update.
                using (var context = _database.ContextFactory.Create())
                {
                    detector.Violation = true;
                    context.Update(detector);
                    context.SaveChanges();
                }
                // One Poll and one Pump carry all of these changes to every view at once.
                notifier.Poll();
                ScreensHost.Pump();

                // Reads the user names shown in one of the attendance monitor's grids, given by
                // the grid control's name.
                string[] Users(string grid) => ((System.Collections.Generic.IEnumerable<AttendanceMonitorListItem>)ScreensHost.Find<DevExpress.XtraGrid.GridControl>((Control)attendance.View, grid).DataSource).Select(i => i.UserName).ToArray();
                Assert.Equal(new[] { "Gina Green" }, Users("gridControlOut"));
                Assert.Empty(Users("gridControlIn"));
                Assert.Equal("Access granted", ScreensHost.Find<TextEdit>((Control)entries.View, "txtEventType").Text);
                // Finds the single matching row in the grid's list, uses its list index to read
                // the alarm column's cell, and throws through Single when no row or several rows
                // match.
                object AlarmShown<T>(object monitor, System.Func<T, bool> row)
                {
                    var grid = ScreensHost.Find<DevExpress.XtraGrid.GridControl>((Control)monitor, "gridControl1");
                    var rows = (System.Collections.Generic.IList<T>)grid.DataSource;
                    return ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).GetListSourceRowCellValue(rows.IndexOf(rows.Single(row)), "gridColumnAlarm");
                }
                Assert.Equal("Door forced", AlarmShown<Dratara.Domain.Core.Entities.AccessDoorObjectState>(doors.View, r => r.DoorID == door.ID));
                Assert.Equal("Lobby violated", AlarmShown<AlarmSystemInput>(inputs.View, r => r.ID == detector.ID && r.Violation));
                // The alerts list holds only the flagged exit, not the unflagged entry.
                Assert.Equal(new[] { "Exit granted" }, ((System.Collections.Generic.IEnumerable<Dratara.Racs.Domain.MainModule.Helpers.Alert>)((Dratara.Presentation.WindowsForms.StandardView.Core.ListView)alerts.ListPresenter.View).DataSource).Select(a => a.EventName));
            }
            finally
            {
                ((Control)attendance.View).FindForm().Close();
                ((Control)entries.View).FindForm().Close();
                ((Control)doors.View).FindForm().Close();
                ((Control)inputs.View).FindForm().Close();
                // The alerts view was created here rather than by ShowView, so it is disposed
                // directly with its presenter instead of by closing a form.
                alertsView.Dispose();
                alerts.Dispose();
            }
        }

        [Fact]
        public void TheCctvMonitorListsTheStoredChannelsAndAChannelWhoseDriverIsMissingLeavesItsTileFreeAndInError()
        {
            var services = ScreensHost.CreateServices(_database);
            // The provider names no installed driver, so no channel of this device can be played.
            var device = new CctvDevice { Name = "Yard camera", Provider = "Driver not installed", Address = "127.0.0.1", Port = 1 };
            _database.Save(device);
            // The second channel is marked Missed and must not appear in the list.
            _database.Save(new CctvDeviceChannel { CctvDeviceID = device.ID, ChannelID = "1", Name = "Gate" },
                new CctvDeviceChannel { CctvDeviceID = device.ID, ChannelID = "2", Name = "Removed", Missed = true });

            var presenter = new CctvDeviceChannelsMonitorViewPresenter(services, null)
            {
                EventLog = new EventLogChangesNotifier { ContextFactory = () => _database.ContextFactory }
            };
            presenter.ShowView(ShowMode.Document);
            // The monitor's own notifier is stopped; this test stores no log entries after the
            // view opens.
            presenter.EventLog.Stop();
            var view = (ICctvDeviceChannelsMonitorView)presenter.View;
            try
            {
                ScreensHost.Pump();
                var channels = ((System.Collections.Generic.IEnumerable<CctvDeviceChannelViewInfo>)ScreensHost.Find<DevExpress.XtraGrid.GridControl>((Control)view, "gridControlCctvDevices").DataSource).ToList();
                // Only this device's channels are compared, because the shared database may hold
                // other tests' devices; the missed channel is left out.
                Assert.Equal(new[] { "Gate" }, channels.Where(c => c.Device.ID == device.ID).Select(c => c.ChannelDescription));

                // Wait blocks until the play task completes, and it does not throw here; the
                // failure is kept in LastException instead.
                presenter.OnPlayOnFirstFreeOrTopLeftDocument(channels.Single(c => c.Device.ID == device.ID)).Wait();
                ScreensHost.Pump();
                // The view reports 4 free documents, and the presenter holds the exception from
                // the missing driver.
                Assert.Equal(4, view.GetFreeDocumentsCount);
                Assert.NotNull(presenter.LastException);
            }
            finally
            {
                ((Control)view).FindForm().Close();
            }
        }

        [Fact]
        public void TheLiveViewsChannelOfAnAnsweringCameraCanBeDraggedAndDroppedOnATileItPlaysInThroughAnotherArrangement()
        {
            // A local RTSP server answers on stream.Port; stream.Players is read as the number of
            // players streaming from it.
            using (var stream = new CameraStandIns.RtspServerStandIn())
            {
                // The device points at that server, with the stream path /live carried in
                // AdditionalParameters.
                var device = new CctvDevice { Name = "Dock camera", Provider = "RTSP", Address = "127.0.0.1", Port = stream.Port, AdditionalParameters = "/live" };
                _database.Save(device);
                _database.Save(new CctvDeviceChannel { CctvDeviceID = device.ID, ChannelID = "1", Name = "Dock" });
                var presenter = new CctvDeviceChannelsMonitorViewPresenter(ScreensHost.CreateServices(_database), null)
                {
                    EventLog = new EventLogChangesNotifier { ContextFactory = () => _database.ContextFactory }
                };
                presenter.ShowView(ShowMode.Document);
                presenter.EventLog.Stop();
                var view = (Control)presenter.View;
                // Pumps the message loop until the condition holds or ten seconds pass, then
                // returns the condition's final value, so a timeout fails the assertion instead of
                // hanging the test.
                bool Within(System.Func<bool> condition)
                {
                    var watch = System.Diagnostics.Stopwatch.StartNew();
                    while (!condition() && watch.ElapsedMilliseconds < 10000)
                        ScreensHost.Pump();
                    return condition();
                }
                try
                {
                    var grid = ScreensHost.Find<DevExpress.XtraGrid.GridControl>(view, "gridControlCctvDevices");
                    // Looks the channel up anew on each call, since the grid's data source can
                    // change; returns null while there is no list or no matching row.
                    CctvDeviceChannelViewInfo Listed() => (grid.DataSource as System.Collections.Generic.IEnumerable<CctvDeviceChannelViewInfo>)?.SingleOrDefault(c => c.Device.ID == device.ID);
                    // only an answering device's channel can be dragged from the list
                    Assert.True(Within(() => Listed()?.IsDeviceAlive == true));

                    // dragged with the display's pointer, as a user drags it
                    view.FindForm().Bounds = new System.Drawing.Rectangle(0, 0, 1000, 700);
                    // Pumping applies the new bounds, so the layout and the screen positions read
                    // below reflect them.
                    ScreensHost.Pump();
                    // The first channel preview tile found in the view is the drop target.
                    var tile = ScreensHost.Find<Dratara.Presentation.Components.CctvChannelPreview>(view);
                    // The grid control hosts a DataGridView, whose row rectangle gives the
                    // on-screen spot to press.
                    var table = grid.Controls.OfType<DataGridView>().Single();
                    var row = table.GetRowDisplayRectangle(((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).FindRow(Listed()), false);
                    // Both points are the centres of the row and of the tile, turned into screen
                    // coordinates because the X pointer moves in screen space.
                    var from = table.PointToScreen(new System.Drawing.Point(row.X + row.Width / 2, row.Y + row.Height / 2));
                    var to = tile.PointToScreen(new System.Drawing.Point(tile.Width / 2, tile.Height / 2));
                    // The drag runs on another thread because Pointer.Drag sleeps between steps
                    // and waits for the drop. On the UI thread no messages would be processed and
                    // the drop could not happen, so meanwhile Within keeps pumping until one
                    // player is streaming.
                    var hand = new System.Threading.Thread(() => Pointer.Drag(from, to, () => stream.Players == 1));
                    hand.Start();
                    Assert.True(Within(() => stream.Players == 1));
                    // Join waits for the drag thread to end, including its Escape fallback.
                    hand.Join();
                    // The tile's window handle is kept to check that the next arrangement reuses
                    // the same window.
                    var window = tile.Handle;

                    var widget = ScreensHost.Find<Presentation.WindowsForms.Common.Views.CctvDeviceChannelsWidgetView>(view);
                    // Picks the layout by its caption from the widget's layout menu and clicks it.
                    widget.btnLayoutConfiguration.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Single(l => l.Item.Caption == "OnePlusSeven").Item.PerformClick();
                    ScreensHost.Pump();
                    // The same handle and still one player mean the tile kept its window and its
                    // stream across the new arrangement, without opening a second connection.
                    Assert.Equal(window, tile.Handle);
                    Assert.Equal(1, stream.Players);
                }
                finally
                {
                    view.FindForm().Close();
                }
            }
        }

        /// <summary>The display's pointer, moved and pressed through the X server's test extension.</summary>
        private static class Pointer
        {
            /// <summary>
            /// Xlib calls that open and close the display connection and flush queued requests to
            /// the server.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libX11.so.6")]
            private static extern System.IntPtr XOpenDisplay(string name);

            [System.Runtime.InteropServices.DllImport("libX11.so.6")]
            private static extern int XCloseDisplay(System.IntPtr display);

            [System.Runtime.InteropServices.DllImport("libX11.so.6")]
            private static extern int XFlush(System.IntPtr display);

            /// <summary>
            /// XTest calls that inject pointer motion, button and key events as if they came from
            /// real devices; a delay of 0 sends them at once.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libXtst.so.6")]
            private static extern int XTestFakeMotionEvent(System.IntPtr display, int screen, int x, int y, ulong delay);

            [System.Runtime.InteropServices.DllImport("libXtst.so.6")]
            private static extern int XTestFakeButtonEvent(System.IntPtr display, uint button, bool press, ulong delay);

            [System.Runtime.InteropServices.DllImport("libXtst.so.6")]
            private static extern int XTestFakeKeyEvent(System.IntPtr display, uint keycode, bool press, ulong delay);

            /// <summary>
            /// Maps a keysym to this server's keycode, which a faked key event needs.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libX11.so.6")]
            private static extern byte XKeysymToKeycode(System.IntPtr display, System.IntPtr keysym);

            /// <summary>
            /// Presses the left button at one point, moves in steps to the other and releases it there; a drag still
            /// running when the drop has not come within seconds is ended by Escape (so a missed drop fails, not hangs).
            /// </summary>
            public static void Drag(System.Drawing.Point from, System.Drawing.Point to, System.Func<bool> dropped)
            {
                // A null name opens the display named by the DISPLAY environment variable.
                var display = XOpenDisplay(null);
                // Thirteen steps, 150 ms apart: the pointer rests at the start for steps 0 to 2,
                // the left button goes down at step 2, and steps 3 to 12 move it a tenth of the
                // way each.
                for (var step = 0; step <= 12; step++)
                {
                    if (step == 2)
                        XTestFakeButtonEvent(display, 1, true, 0);
                    // part is 0 up to step 2, then (step - 2) / 10. With from (100, 200) and to
                    // (300, 400), step 7 gives 0.5 and the point (200, 300), and step 12 gives
                    // 1.0, which is the target.
                    var part = System.Math.Max(0, step - 2) / 10.0;
                    // Screen -1 moves the pointer on the current screen; the coordinates are
                    // truncated to int.
                    XTestFakeMotionEvent(display, -1, (int)(from.X + (to.X - from.X) * part), (int)(from.Y + (to.Y - from.Y) * part), 0);
                    XFlush(display);
                    System.Threading.Thread.Sleep(150);
                }
                // The button is released over the target, where the drop happens.
                XTestFakeButtonEvent(display, 1, false, 0);
                XFlush(display);
                var watch = System.Diagnostics.Stopwatch.StartNew();
                // Waits up to five seconds for the caller's drop check, testing it every 100 ms.
                while (!dropped() && watch.ElapsedMilliseconds < 5000)
                    System.Threading.Thread.Sleep(100);
                // A drag still running after that wait is cancelled with Escape, so the UI thread
                // leaves the drag and the test fails on its own assertion.
                if (!dropped())
                {
                    // The Escape keysym is mapped to this server's keycode, then a press and a
                    // release are sent.
                    var escape = XKeysymToKeycode(display, (System.IntPtr)0xff1b);
                    XTestFakeKeyEvent(display, escape, true, 0);
                    XTestFakeKeyEvent(display, escape, false, 0);
                    XFlush(display);
                }
                XCloseDisplay(display);
            }
        }

        [Fact]
        public void TheHotelRoomsMonitorShowsEachRoomWithItsFlagsUnknownAndARoomStoredLaterAtTheNextEventLogEntry()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new AccessController { Name = "Hotel controller", Network = new Network { Name = "Hotel LAN" } };
            var room101 = new AccessPoint { Name = "Room 101", AccessController = controller };
            // The room's controller and network are stored together with it.
            _database.Save(room101);
            var notifier = new EventLogChangesNotifier { ContextFactory = () => _database.ContextFactory };
            notifier.Poll();

            var presenter = new HotelRoomsMonitorViewPresenter(services, null) { EventLog = notifier };
            presenter.ShowView(ShowMode.Document);
            notifier.Stop();
            var view = (Control)presenter.View;
            try
            {
                ScreensHost.Pump();
                System.Collections.Generic.IList<HotelRoomObjectState> Rows() =>
                    (System.Collections.Generic.IList<HotelRoomObjectState>)ScreensHost.Find<DevExpress.XtraGrid.GridControl>(view, "gridControl1").DataSource;
                // No flag state has been stored for the room, so its Do Not Disturb flag shows
                // Unknown.
                var row = Rows().Single(r => r.AccessPointID == room101.ID);
                Assert.Equal(HotelRoomFlagState.Unknown, row.DoNotDisturb);

                // The room is linked by AccessControllerID because the controller is already
                // stored.
                var room102 = new AccessPoint { Name = "Room 102", AccessControllerID = controller.ID };
                _database.Save(room102);
                // The new room is expected in the list once this entry has been polled; the entry
                // carries no controller, point or person.
                _database.Save(new EventLogEntry { LoggedOn = System.DateTime.Now, EventName = "Configuration changed" });
                notifier.Poll();
                ScreensHost.Pump();
                // Rows() reads the data source again, so the list polled after the new entry is
                // the one checked.
                Assert.Contains(Rows(), r => r.AccessPointID == room102.ID);
            }
            finally
            {
                view.FindForm().Close();
            }
        }

        /// <summary>A view of the interface that no WinForms view stands for yet: answers its getters from the values given and keeps the calls.</summary>
        private class RecordedView : System.Runtime.Remoting.Proxies.RealProxy
        {
            /// <summary>
            /// Property values keyed by name without the get_ prefix. The dictionary is held, not
            /// copied, so a change a test makes after attaching is seen by later getter calls.
            /// </summary>
            private readonly System.Collections.Generic.IDictionary<string, object> _values;
            /// <summary>
            /// Every call in order, as the method name and its argument array; setter calls are
            /// recorded here but never written into the values.
            /// </summary>
            public readonly System.Collections.Generic.List<System.Tuple<string, object[]>> Calls = new System.Collections.Generic.List<System.Tuple<string, object[]>>();

            /// <summary>
            /// viewType is an interface here; the transparent proxy implements it and routes every
            /// member to Invoke.
            /// </summary>
            public RecordedView(System.Type viewType, System.Collections.Generic.IDictionary<string, object> values)
                : base(viewType)
            {
                _values = values;
            }

            public override System.Runtime.Remoting.Messaging.IMessage Invoke(System.Runtime.Remoting.Messaging.IMessage message)
            {
                var call = (System.Runtime.Remoting.Messaging.IMethodCallMessage)message;
                var method = (System.Reflection.MethodInfo)call.MethodBase;
                // Each call is recorded before its answer is built, getters included.
                Calls.Add(System.Tuple.Create(method.Name, call.Args));
                object value = null;
                // A get_ call is answered from the values. A missing value type gets its default
                // (false, 0 or an empty struct), while a missing reference type and every
                // non-getter call get null.
                if (method.Name.StartsWith("get_") && !_values.TryGetValue(method.Name.Substring(4), out value) && method.ReturnType.IsValueType)
                    value = System.Activator.CreateInstance(method.ReturnType);
                return new System.Runtime.Remoting.Messaging.ReturnMessage(value, null, 0, call.LogicalCallContext, call);
            }

            /// <summary>
            /// Returns the arguments of the most recent call with that name; Last throws
            /// InvalidOperationException when the method was never called.
            /// </summary>
            public object[] Last(string name) => Calls.Last(c => c.Item1 == name).Item2;
        }

        [Fact]
        public void TheAttendanceMonitorPutsEachPersonInOrOutByTheLastEntryAtTheZonesPointsAndMovesThemAsNewEntriesCome()
        {
            var services = ScreensHost.CreateServices(_database);
            // The entry point and the exit point sit on separate controllers.
            var gateController = new AccessController { Name = "Office gate controller", Network = new Network { Name = "Office LAN" } };
            var exitController = new AccessController { Name = "Office exit controller", Network = new Network { Name = "Office LAN 2" } };
            var gate = new AccessPoint { Name = "Office gate", AccessController = gateController };
            var exit = new AccessPoint { Name = "Office exit", AccessController = exitController };
            var zone = new AttendanceZone { Name = "Office" };
            _database.Save(gate, exit, zone);
            var carol = new AccessUserPerson { Name = "Carol White" };
            var dave = new AccessUserPerson { Name = "Dave Brown" };
            _database.Save(carol, dave);
            var zones = services.GetService<IServerProxy>().GetService<IAttendanceZoneProxyService>();
            zones.AssignEntryPoints(zones.GetById(zone.ID), new[] { gate.ID });
            zones.AssignExitPoints(zones.GetById(zone.ID), new[] { exit.ID });
            // A fixed moment orders the entries: both persons enter at the same time, and one of
            // them leaves an hour later.
            var morning = new System.DateTime(2026, 3, 2, 8, 0, 0);
            _database.Save(new EventLogEntry { LoggedOn = morning, EventName = "Access granted", ControllerID = gateController.ID, AccessPointID = gate.ID, PersonID = carol.ID },
                new EventLogEntry { LoggedOn = morning, EventName = "Access granted", ControllerID = gateController.ID, AccessPointID = gate.ID, PersonID = dave.ID },
                new EventLogEntry { LoggedOn = morning.AddHours(1), EventName = "Access granted", ControllerID = exitController.ID, AccessPointID = exit.ID, PersonID = dave.ID });
            var notifier = new EventLogChangesNotifier { ContextFactory = () => _database.ContextFactory };
            notifier.Poll();

            var presenter = new AttendanceMonitorViewPresenter(services, zone.ID.ToString()) { EventLog = notifier };
            // The zone ID and the monitoring mode are what the presenter reads back through the
            // view's getters; the cast gives the zone ID the nullable type.
            var recorded = Attach(presenter, typeof(IAttendanceMonitorView), new AccessPreviewViewParameters(zone.ID) { Id = zone.ID },
                new System.Collections.Generic.Dictionary<string, object> { { "SelectedAttendanceZoneId", (int?)zone.ID }, { "IsMonitoringMode", true } });
            notifier.Stop();
            string[] Names(object list) => ((System.Collections.Generic.IEnumerable<AttendanceMonitorListItem>)list).Select(i => i.UserName).ToArray();
            // Before any new entry, one person's last entry is at the entry point and the other's
            // at the exit, so each list holds one name.
            Assert.Equal(new[] { "Carol White" }, Names(recorded.Last("FillInUsers")[0]));
            Assert.Equal(new[] { "Dave Brown" }, Names(recorded.Last("FillOutUsers")[0]));

            // Two hours in, the remaining person exits too. After Poll, that person is added to
            // out and the counts become 0 in and 2 out; no Pump is needed, as the recorded calls
            // are there when Poll returns.
            _database.Save(new EventLogEntry { LoggedOn = morning.AddHours(2), EventName = "Access granted", ControllerID = exitController.ID, AccessPointID = exit.ID, PersonID = carol.ID });
            notifier.Poll();
            Assert.Equal("Carol White", ((AttendanceMonitorListItem)recorded.Last("AddOutUser")[0]).UserName);
            Assert.Equal(new object[] { 0 }, recorded.Last("SetInUsersCount"));
            Assert.Equal(new object[] { 2 }, recorded.Last("SetOutUsersCount"));
        }

        [Fact]
        public void TheUsersInZoneDialogListsThePersonsWhoseLastEntryAtTheZonesPointsIsAtAnEntryPoint()
        {
            var services = ScreensHost.CreateServices(_database);
            var inController = new AccessController { Name = "Lab in controller", Network = new Network { Name = "Lab LAN" } };
            var outController = new AccessController { Name = "Lab out controller", Network = new Network { Name = "Lab LAN 2" } };
            var labIn = new AccessPoint { Name = "Lab in", AccessController = inController };
            var labOut = new AccessPoint { Name = "Lab out", AccessController = outController };
            var zone = new AttendanceZone { Name = "Lab" };
            var erin = new AccessUserPerson { Name = "Erin Gray" };
            var fred = new AccessUserPerson { Name = "Fred Black" };
            _database.Save(labIn, labOut, zone, erin, fred);
            var zones = services.GetService<IServerProxy>().GetService<IAttendanceZoneProxyService>();
            zones.AssignEntryPoints(zones.GetById(zone.ID), new[] { labIn.ID });
            zones.AssignExitPoints(zones.GetById(zone.ID), new[] { labOut.ID });
            var morning = new System.DateTime(2026, 3, 3, 8, 0, 0);
            _database.Save(new EventLogEntry { LoggedOn = morning, EventName = "Access granted", ControllerID = inController.ID, AccessPointID = labIn.ID, PersonID = erin.ID },
                new EventLogEntry { LoggedOn = morning, EventName = "Access granted", ControllerID = inController.ID, AccessPointID = labIn.ID, PersonID = fred.ID },
                new EventLogEntry { LoggedOn = morning.AddHours(1), EventName = "Access granted", ControllerID = outController.ID, AccessPointID = labOut.ID, PersonID = fred.ID });
            // Filled inside the dialog callback and checked once the dialog has closed.
            string[][] rows = null;

            // RunDialog opens the dialog with the first delegate and runs the second against it;
            // its result must be true.
            Assert.True(ScreensHost.RunDialog(() => new UsersInZoneViewPresenter(services, zone.ID.ToString()).ShowDialog(r => { }, null), dialog =>
            {
                var table = ScreensHost.Find<DevExpress.XtraGrid.GridControl>(dialog).Controls.OfType<DataGridView>().Single();
                // Each row is cut to the formatted text of its first two cells, the name and the
                // access point.
                rows = table.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => System.Convert.ToString(c.FormattedValue)).Take(2).ToArray()).ToArray();
                dialog.Close();
            }));
            // The person who entered and then left is not listed; the remaining row shows the
            // entry point of that person's last entry.
            Assert.Equal(new[] { new[] { "Erin Gray", "Lab in" } }, rows);
        }

        [Fact]
        public void TheVideoPlayerAsksForTheLinksOffsetsAroundTheMomentAndWithoutARecordingOffersNothingToSave()
        {
            var services = ScreensHost.CreateServices(_database);
            // The provider names no installed driver, so the device cannot be read.
            var device = new CctvDevice { Name = "Lobby camera", Provider = "Driver not installed", Address = "127.0.0.1", Port = 1 };
            _database.Save(device);
            // The offsets act as seconds: around a 9:00:00 moment, the player asks for 8:59:50 to
            // 9:00:20.
            var link = new VideoLink { Name = "Lobby video", DeviceID = device.ID, DeviceChannel = "1", BackOffset = 10, ForwardOffset = 20 };
            _database.Save(link);
            var moment = new System.DateTime(2026, 3, 2, 9, 0, 0);

            var presenter = new VideoPlayerViewPresenter(services, null);
            Assert.True(ScreensHost.RunDialog(() => presenter.ShowDialog(r => { }, new CctvLinkMediaViewParameters(link.ID, moment)), dialog =>
            {
                var view = ScreensHost.Find<Racs.Presentation.WindowsForms.Common.Views.WMPVideoPlayerView>(dialog);
                // Only the times of day are compared.
                Assert.Equal(new[] { moment.AddSeconds(-10).TimeOfDay, moment.AddSeconds(20).TimeOfDay }, new[] { view.StartDateTime.TimeOfDay, view.EndDateTime.TimeOfDay });
                // Save stays disabled, and the presenter keeps the exception raised by the device.
                Assert.False(ScreensHost.Find<SimpleButton>(dialog, "btnSave").Enabled);
                Assert.NotNull(presenter.LastException);
                ScreensHost.Find<SimpleButton>(dialog, "btnClose").PerformClick();
            }));
        }

        /// <summary>
        /// Wires a recorded view into a pane presenter without a form: the transparent proxy is
        /// attached as the view with the given parameters, then OnLoaded is raised as a loaded view
        /// would raise it, so the presenter's load logic runs against the proxy. Without values,
        /// every getter answers null or a default, and a presenter that does not implement
        /// IBaseViewEvents makes the cast throw.
        /// </summary>
        private static RecordedView Attach(IPaneViewPresenter presenter, System.Type viewType, object parameters, System.Collections.Generic.IDictionary<string, object> values = null)
        {
            var recorded = new RecordedView(viewType, values ?? new System.Collections.Generic.Dictionary<string, object>());
            presenter.AttachView((Dratara.Application.Views.Core.IBaseView)recorded.GetTransparentProxy(), parameters, null);
            ((Dratara.Application.Views.Core.IBaseViewEvents)presenter).OnLoaded();
            return recorded;
        }

        [Fact]
        public void TheMediaOfALinkWhoseDeviceCantBeReadShowNoPicturesAndTheChannelPreviewShowsNoVideo()
        {
            var services = ScreensHost.CreateServices(_database);
            var device = new CctvDevice { Name = "Store camera", Provider = "Driver not installed", Address = "127.0.0.1", Port = 1 };
            _database.Save(device);
            // Three images two apart are asked for; with the device unreadable, the gallery
            // reports no images and fills nothing.
            var link = new ImageLink { Name = "Store pictures", DeviceID = device.ID, DeviceChannel = "1", ImageCount = 3, IntervalBetweenImages = 2 };
            _database.Save(link);

            // The link's ID and a moment are the parameters the gallery loads from.
            var gallery = Attach(new ImageGalleryViewPresenter(services, null), typeof(IImageGalleryView), new CctvLinkMediaViewParameters(link.ID, System.DateTime.Now));
            Assert.Contains(gallery.Calls, c => c.Item1 == "ShowNoImagesInfo");
            Assert.DoesNotContain(gallery.Calls, c => c.Item1 == "FillControls");

            // The preview gets a channel of the same unreadable device, with a preset.
            var channel = new CctvDeviceChannelViewInfo { Device = device, ChannelId = "1", ChannelDescription = "Till" };
            var selected = new CctvDeviceChannelWithPreset { Channel = channel, PresetID = "2" };
            // SelectedChannel returns the chosen channel, and PtzControlView returns a second
            // recorded view, so the presenter has a PTZ view object to call.
            var preview = Attach(new CctvDeviceChannelPreviewViewPresenter(services, null), typeof(ICctvDeviceChannelPreviewView),
                new System.Collections.Generic.List<CctvDeviceChannelWithPreset> { selected },
                new System.Collections.Generic.Dictionary<string, object> {
                    { "SelectedChannel", selected },
                    { "PtzControlView", new RecordedView(typeof(ICctvDevicePtzControlView), new System.Collections.Generic.Dictionary<string, object>()).GetTransparentProxy() }
                });
            // The first argument passed to FillChannels is the very item selected above.
            Assert.Same(selected, preview.Last("FillChannels")[0]);
            Assert.Contains(preview.Calls, c => c.Item1 == "SetNoVideoImage");
            // The PTZ control is hidden, and a no-video image is set in place of a picture.
            Assert.Equal(new object[] { false }, preview.Last("SetPtzControlViewVisible"));
        }

        [Fact]
        public void TheTAStatusMonitorOffersTheGroupsOrWhenPersonsAreChosenThePersons()
        {
            var services = ScreensHost.CreateServices(_database);
            _database.Save(new AccessUserGroup { Name = "Night shift" }, new AccessUserPerson { Name = "Erin Black" });
            // Kept in a variable because the proxy reads this same dictionary: changing the entry
            // later changes what the filter getter answers.
            var values = new System.Collections.Generic.Dictionary<string, object> { { "IsPersonFilterSelected", false } };
            var presenter = new TAStatusMonitorViewPresenter(services, null);
            // No parameters are given; the presenter fills its objects when the view loads.
            var recorded = Attach(presenter, typeof(ITAStatusMonitorView), null, values);
            // The names of the objects passed in the most recent FillObjects call.
            string[] Names() => ((System.Collections.Generic.IEnumerable<Dratara.Domain.Core.NamedEntityBase>)recorded.Last("FillObjects")[0]).Select(o => o.Name).ToArray();
            Assert.Contains("Night shift", Names());

            values["IsPersonFilterSelected"] = true;
            // The filter-change handler makes the presenter read the flag again and refill with
            // persons only.
            presenter.OnSelectedFilterObjectChanged();
            Assert.Contains("Erin Black", Names());
            Assert.DoesNotContain("Night shift", Names());
        }

        [Fact]
        public void TheRemoteAuthorizationsGrantCaptionedAsLocalizedStoresTheFocusedRequestsAnswerAndShowsItInItsRowAndItsDetails()
        {
            var services = ScreensHost.CreateServices(_database);
            var guard = new Dratara.Domain.Security.Entities.Operator { Login = "answering guard", Name = "Answering Guard" };
            _database.Save(guard);
            // The logged-in operator is the guard, whose name the details later show as the
            // responder.
            services.AddService<Dratara.Application.IApp>(new Castle.DynamicProxy.ProxyGenerator()
                .CreateInterfaceProxyWithoutTarget<Dratara.Application.IApp>(new AlarmStackTests.LoggedIn { Operator = guard }));
            var point = new AccessPoint { Name = "Server room", AccessController = new AccessController { Name = "Server room controller", Network = new Network { Name = "Server LAN" } } };
            _database.Save(point);
            // AccessControllerID is read from the saved point, which holds the controller's stored
            // ID by then.
            var request = new RemoteAuthorizationRequest { LocationID = point.ID, AccessControllerID = point.AccessControllerID, Timestamp = System.DateTime.Now, Comment = "Night visit" };
            _database.Save(request);

            var presenter = new RemoteAuthorizationMasterDetailsViewPresenter(services, null);
            presenter.ShowView(ShowMode.Default, new RemoteAuthorizationMasterDetailsViewParameters { ViewMode = RemoteAuthorizationMasterDetailsViewMode.Monitoring });
            // The list view is reached through the master-details view.
            var list = (Racs.Presentation.WindowsForms.Common.Views.RemoteAuthorizationListView)((Dratara.Application.Views.StandardView.Core.IMasterDetailsView)presenter.View).ListView;
            try
            {
                ScreensHost.Pump();
                // Reads a private button editor by its field name and returns its first button's
                // caption.
                System.Func<string, string> caption = field => ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)typeof(Racs.Presentation.WindowsForms.Common.Views.RemoteAuthorizationListView)
                    .GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(list)).Buttons[0].Caption;
                Assert.Equal(new[] { "ButtonGrantText", "ButtonDenyText" }, new[] { caption("_grantButtonEdit"), caption("_denyButtonEdit") });
                var row = ((System.Collections.Generic.IList<RemoteAuthorizationRequest>)ScreensHost.Find<DevExpress.XtraGrid.GridControl>(list).DataSource).Single(r => r.ID == request.ID);
                // as a click on the row's grant cell picks it
                typeof(Racs.Presentation.WindowsForms.Common.Views.RemoteAuthorizationListView).GetField("_request", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(list, row);

                // Grant acts on the request held in the private _request field set just above.
                list.OnGrantCommand();

                // The answer is checked both in storage, read again through the proxy service, and
                // in the grid's own row.
                Assert.Equal(RemoteAuthorizationRequestStatus.AuthorizationPermitted,
                    services.GetService<IServerProxy>().GetService<IRemoteAuthorizationProxyService>().GetById(request.ID).Status);
                Assert.Equal(RemoteAuthorizationRequestStatus.AuthorizationPermitted,
                    ((System.Collections.Generic.IList<RemoteAuthorizationRequest>)ScreensHost.Find<DevExpress.XtraGrid.GridControl>(list).DataSource).Single(r => r.ID == request.ID).Status);
                // the details of the row answered: its answer and who gave it, at once
                var details = ScreensHost.Find<LabelControl>((Control)((Dratara.Application.Views.StandardView.Core.IMasterDetailsView)presenter.View).DetailsView, "lblDetails").Text;
                // The status uses the enum's name from EnumExtension, and the responder is the
                // operator's Name, not the login.
                Assert.Contains("Status: " + Dratara.Infrastructure.Utils.Extensions.EnumExtension.GetName(RemoteAuthorizationRequestStatus.AuthorizationPermitted), details);
                Assert.Contains("Responded by: Answering Guard", details);
            }
            finally
            {
                list.FindForm().Close();
            }
        }
    
        [Fact]
        public void TheDoorsMonitorsReportPreviewsItsDoorsWithWhoMadeItAndWhen()
        {
            var services = ScreensHost.CreateServices(_database);
            _database.Save(new AccessDoor { Name = "Archive door" });
            // The doors monitor is shown after this; a color service already installed is kept.
            Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService =
                Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService ?? new Dratara.Racs.Application.Services.Colors.SystemColorService();
            var notifier = new EventLogChangesNotifier { ContextFactory = () => _database.ContextFactory };
            var doors = new DoorsMonitorViewPresenter(services, null) { EventLog = notifier };
            doors.ShowView(ShowMode.Document);
            notifier.Stop();
            ScreensHost.Pump();

            // The report opens as a separate preview form, and exactly one must be open.
            doors.OnShowReportCommand();
            var preview = System.Windows.Forms.Application.OpenForms.OfType<DevExpress.XtraPrinting.TablePreviewForm>().Single();
            Assert.Contains(preview.Document.Rows, row => row.Contains("Archive door"));
            // Today's short date, in the current culture, appears in the subtitle.
            Assert.Contains(System.DateTime.Now.ToString("d"), preview.Document.Subtitle);
            ((Control)doors.View).FindForm().Close();
            // After the monitor's form is closed, no preview form is left open.
            Assert.Empty(System.Windows.Forms.Application.OpenForms.OfType<DevExpress.XtraPrinting.TablePreviewForm>());
        }

        [Fact]
        public void TheAutomationPointsMonitorsReportPreviewsItsPointsWithWhoMadeItAndWhen()
        {
            var services = ScreensHost.CreateServices(_database);
            var guard = new Dratara.Domain.Security.Entities.Operator { Login = "reporting guard", Name = "Reporting Guard" };
            _database.Save(guard, new AutomationPoint { Name = "Boiler pump" });
            // The logged-in operator is the one the report's subtitle must name.
            services.AddService<Dratara.Application.IApp>(new Castle.DynamicProxy.ProxyGenerator()
                .CreateInterfaceProxyWithoutTarget<Dratara.Application.IApp>(new AlarmStackTests.LoggedIn { Operator = guard }));
            var notifier = new EventLogChangesNotifier { ContextFactory = () => _database.ContextFactory };
            var points = new AutomationPointsMonitorViewPresenter(services, null) { EventLog = notifier };
            points.ShowView(ShowMode.Document);
            notifier.Stop();
            ScreensHost.Pump();

            points.OnShowReportCommand();
            var preview = System.Windows.Forms.Application.OpenForms.OfType<DevExpress.XtraPrinting.TablePreviewForm>().Single();
            // The subtitle carries the operator's Name, not the login.
            Assert.Contains("Reporting Guard", preview.Document.Subtitle);
            Assert.Contains(System.DateTime.Now.ToString("d"), preview.Document.Subtitle);
            ((Control)points.View).FindForm().Close();
            Assert.Empty(System.Windows.Forms.Application.OpenForms.OfType<DevExpress.XtraPrinting.TablePreviewForm>());
        }
}
}
