/*
 * Drives the map, attendance and inputs monitors through their real presenters and WinForms views
 * on a migrated database, and checks what their handlers do. Each test builds services over the
 * shared fixture and stores its own entities. It opens a presenter with ShowView and pumps
 * messages, then acts on controls found in the view, reaching non-public fields and
 * Control.OnMouseDown by reflection where it needs to. It closes the view's form in a finally
 * block, so a failed assertion leaves no monitor open. Picture supplies raster map backgrounds and
 * Buttons walks the control tree.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraMap;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.Components.Map;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The monitors' handlers that did nothing, on the WinForms views as the main window opens them, the application's
    /// data services and a migrated database.
    /// </summary>
    public class HandlersMonitorsTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// xUnit creates one MigratedDatabase for the class and hands the same instance to every
        /// test, so rows stored by one test can be seen by the others.
        /// </summary>
        private readonly MigratedDatabase _database;

        public HandlersMonitorsTests(MigratedDatabase database)
        {
            _database = database;
        }

        /// <summary>
        /// Encodes a blank 64 by 64 bitmap as PNG bytes for use as a map's raster source. ToArray
        /// copies the bytes out before the bitmap and stream are disposed.
        /// </summary>
        private static byte[] Picture()
        {
            using (var bitmap = new Bitmap(64, 64))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Yields every SimpleButton below root, depth first: each child is emitted if it is a
        /// SimpleButton, then followed by the buttons nested inside it. Root itself is not tested.
        /// </summary>
        private static IEnumerable<SimpleButton> Buttons(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => (c is SimpleButton b ? new[] { b } : new SimpleButton[0]).Concat(Buttons(c)));
        }

        /// <summary>
        /// Places the door, the third map and the composite command as elements on the first map.
        /// Each element's pointer is then right-clicked on the monitor and its context menu is
        /// driven.
        /// </summary>
        [Fact]
        public void The_map_monitor_shows_a_map_with_elements_whose_menus_right_clicked_show_and_confirm_a_door_s_alarms_run_a_composite_command_and_proceed_to_a_map()
        {
            // One provider serves every proxy and presenter in this test.
            var services = ScreensHost.CreateServices(_database);
            var door = new AccessDoor { Name = "Hall door" };
            var first = new ObjectMap { Name = "A ground floor", MapSource = Picture(), MapBackgroundType = MapBackgroundType.Raster };
            var second = new ObjectMap { Name = "B first floor", MapSource = Picture(), MapBackgroundType = MapBackgroundType.Raster };
            var third = new ObjectMap { Name = "C roof", MapSource = Picture(), MapBackgroundType = MapBackgroundType.Raster };
            // Saved before the alarm and the map elements are built, because both use the IDs
            // these rows get.
            _database.Save(door, first, second, third);
            var lockdown = new CompositeCommand { Name = "Lockdown" };
            // An alarm on the door, not confirmed when stored. Its EventDisplayName is the text
            // later read back from the alarms dialog.
            var forced = new Alarm { ObjectType = (short)RacsSystemObjectCodes.AccessDoor, ObjectID = door.ID, LoggedOn = System.DateTime.Now, EventDisplayName = "Door forced" };
            _database.Save(forced, lockdown);
            // Three elements are given by object type code and object ID, at points 20,20, 100,20
            // and 60,60. The remaining CreateNew arguments are the same for all three.
            services.GetService<IServerProxy>().GetService<IObjectMapProxyService>().UpdateElements(first.ID, new List<ObjectMapElement>
            {
                ObjectMapElement.CreateNew(0, (short)RacsSystemObjectCodes.AccessDoor, door.ID, 20, 20, 0, null, null, true, 16, null, null, null, 0),
                ObjectMapElement.CreateNew(0, (short)RacsSystemObjectCodes.GraphicMap, third.ID, 100, 20, 0, null, null, true, 16, null, null, null, 0),
                ObjectMapElement.CreateNew(0, (short)RacsSystemObjectCodes.CompositeCommand, lockdown.ID, 60, 60, 0, null, null, true, 16, null, null, null, 0)
            }, false);

            // The elements sit on the map whose name sorts first, and the right-clicks below find
            // them on the map the monitor displays.
            var presenter = new ObjectMapMonitoringViewPresenter(services, null);
            presenter.ShowView(ShowMode.Default);
            var view = (Control)presenter.View;
            try
            {
                ScreensHost.Pump();
                var monitor = ScreensHost.Find<MapMonitorControl>(view);
                // The context menu is a private field, so it is read by reflection after each
                // simulated click.
                var menuField = typeof(MapMonitorControl).GetField("_contextMenu", BindingFlags.NonPublic | BindingFlags.Instance);
                // Right-clicks the first pointer whose element has the given object type and
                // returns the items the menu leaves visible. It hides the popup afterwards, so the
                // next call starts from a closed menu.
                BarItem[] RightClick(short objectType)
                {
                    // Only vector layers with Data are searched, so SelectMany never reads a null
                    // item list. First throws if no element of that type is on the map.
                    var pointer = monitor.mapControl.Layers.OfType<VectorItemsLayer>().Where(l => l.Data != null)
                        .SelectMany(l => l.Data.Items.AsEnumerable()).OfType<MapPointer>().First(p => (p as IMapElement)?.ObjectType == objectType);
                    // Converts map coordinates to control pixels so the mouse event lands on the
                    // pointer. The int casts drop the fractional part.
                    var at = monitor.mapControl.CoordPointToScreenPoint(pointer.Location);
                    // OnMouseDown is protected on Control, so a right button press at that point
                    // is raised by reflection without real input.
                    typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(monitor.mapControl, new object[] { new MouseEventArgs(MouseButtons.Right, 1, (int)at.X, (int)at.Y, 0) });
                    var menu = (PopupMenu)menuField.GetValue(monitor);
                    // Items whose Visibility is Never are dropped, leaving only what the menu
                    // offers for this element.
                    var shown = menu.ItemLinks.Cast<BarItemLink>().Select(l => l.Item).Where(i => i.Visibility != BarItemVisibility.Never).ToArray();
                    menu.HidePopup();
                    return shown;
                }
                // Finds an item by its Tag string. Single fails the test if no item, or more than
                // one, carries that action.
                BarItem Item(IEnumerable<BarItem> items, string action) => items.Single(i => (i.Tag as string) == action);

                // a door: its remote commands and its alarms; no video link, so no preview; the event log of one door has no way in
                var doorMenu = RightClick((short)RacsSystemObjectCodes.AccessDoor);
                Assert.True(Item(doorMenu, "ExecuteRemoteCommand").Enabled);
                Assert.False(Item(doorMenu, "ShowEventLog").Enabled);
                Assert.DoesNotContain(doorMenu, i => (i.Tag as string) == "ShowCctvPreview");
                string[] alarms = null;
                // The second lambda inspects the dialog the click opens and closes it. The alarms
                // are captured in an outer variable so they can be checked after RunDialog
                // returns.
                Assert.True(ScreensHost.RunDialog(() => Item(doorMenu, "ShowAlarms").PerformClick(), dialog =>
                {
                    // the first row is the grid's filter row
                    alarms = ScreensHost.Column(dialog, "Event Display Name").Skip(1).ToArray();
                    dialog.Close();
                }));
                // Exactly the one alarm stored for the door is listed.
                Assert.Equal(new[] { "Door forced" }, alarms);

                // the door's alarm not confirmed yet is confirmed from its menu, which then offers none
                Item(doorMenu, "ConfirmAlarm").PerformClick();
                // Read back through the alarm proxy, so the check is on the stored alarm rather
                // than on the view.
                Assert.True(services.GetService<IServerProxy>().GetService<IAlarmProxyService>().GetById(forced.ID).Confirmed);
                // The menu is read again after confirming; the confirm action is gone because the
                // door has no unconfirmed alarm left.
                Assert.DoesNotContain(RightClick((short)RacsSystemObjectCodes.AccessDoor), i => (i.Tag as string) == "ConfirmAlarm");

                // a composite command runs in its execute dialog
                Assert.True(ScreensHost.RunDialog(() => Item(RightClick((short)RacsSystemObjectCodes.CompositeCommand), "ExecuteCompositeCommand").PerformClick(), dialog =>
                {
                    // The dialog must contain the composite command execute view.
                    Assert.NotNull(ScreensHost.Find<Racs.Presentation.WindowsForms.Common.Views.CompositeCommandExecuteView>(dialog));
                    dialog.Close();
                }));

                // a map: proceeding opens that map (it went to the next map in the list)
                Item(RightClick((short)RacsSystemObjectCodes.GraphicMap), "ProceedToMap").PerformClick();
                // Pumping lets the switch to the other map complete before the selected row is
                // read.
                ScreensHost.Pump();
                // The selected row is the third map, the one the map element points to.
                Assert.Equal(third.ID, ((IObjectMapMonitoringView)view).GetSelectedRowId());

                // printing previews the map's picture under its name
                ((BarItem)view.GetType().GetField("_printMapBtn", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view)).PerformClick();
                // The print button is a private field of the view; clicking it opens a table
                // preview form. Single also asserts that exactly one such form is open.
                var preview = System.Windows.Forms.Application.OpenForms.OfType<DevExpress.XtraPrinting.TablePreviewForm>().Single();
                // Compared as one tuple: the title is the name of the map proceeded to, and the
                // picture has the map control's size.
                Assert.Equal(("C roof", monitor.mapControl.Size), (preview.Document.Title, preview.Document.Picture.Size));
                preview.Close();
            }
            finally
            {
                // The null-conditional covers a view that was never placed on a form.
                view.FindForm()?.Close();
            }
        }

        /// <summary>
        /// Two persons in two groups each have an access granted event at a gate that is the zone's
        /// entry point. The test checks that ticking in the persons and groups filters narrows the
        /// list of those in.
        /// </summary>
        [Fact]
        public void The_attendance_monitor_s_filter_offers_the_persons_or_groups_and_the_lists_keep_those_chosen()
        {
            var services = ScreensHost.CreateServices(_database);
            var gate = new AccessPoint { Name = "Plant gate" };
            var zone = new AttendanceZone { Name = "Plant" };
            var day = new AccessUserGroup { Name = "Day shift" };
            var night = new AccessUserGroup { Name = "Night shift" };
            _database.Save(gate, zone, day, night);
            var anna = new AccessUserPerson { Name = "Anna Day", GroupID = day.ID };
            var bob = new AccessUserPerson { Name = "Bob Night", GroupID = night.ID };
            _database.Save(anna, bob);
            var zones = services.GetService<IServerProxy>().GetService<IAttendanceZoneProxyService>();
            // Makes the gate the zone's entry point, so both events stored at that gate belong to
            // this zone.
            zones.AssignEntryPoints(zones.GetById(zone.ID), new[] { gate.ID });
            _database.Save(new EventLogEntry { LoggedOn = System.DateTime.Now, EventName = "Access granted", AccessPointID = gate.ID, PersonID = anna.ID },
                new EventLogEntry { LoggedOn = System.DateTime.Now, EventName = "Access granted", AccessPointID = gate.ID, PersonID = bob.ID });
            // The notifier reads the fixture's context and is stopped once the view is shown.
            // After that, the test reloads the list only by clicking Refresh.
            var notifier = new EventLogChangesNotifier { ContextFactory = () => _database.ContextFactory };
            var presenter = new AttendanceMonitorViewPresenter(services, null) { EventLog = notifier };
            presenter.ShowView(ShowMode.Default, new AccessPreviewViewParameters(zone.ID) { Id = zone.ID });
            notifier.Stop();
            var view = (Control)presenter.View;
            try
            {
                ScreensHost.Pump();
                // Clicks the first button captioned Refresh and returns the user names in the in
                // grid, sorted so the assertions do not depend on row order. The cast fails if the
                // grid's DataSource is not an enumerable of AttendanceMonitorListItem.
                string[] In()
                {
                    Buttons(view).First(b => b.Text == "Refresh").PerformClick();
                    return ((IEnumerable<AttendanceMonitorListItem>)ScreensHost.Find<DevExpress.XtraGrid.GridControl>(view, "gridControlIn").DataSource)
                        .Select(i => i.UserName).OrderBy(n => n).ToArray();
                }
                // The checked list inside the named entity list control holds the filter choices:
                // persons or groups, depending on the mode ticked.
                var choices = ScreensHost.Find<CheckedListBox>(ScreensHost.Find<Racs.Presentation.WindowsForms.Common.Views.NamedEntityCheckedListControl>(view));
                // Unticks the item whose text equals name. FindIndex gives -1 when nothing
                // matches, and SetItemChecked then throws ArgumentOutOfRangeException.
                void Untick(string name) => choices.SetItemChecked(choices.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == name), false);

                ScreensHost.Find<CheckEdit>(view, "checkPersons").Checked = true;
                // In persons mode, with every person ticked, both persons are in.
                Assert.Equal(new[] { "Anna Day", "Bob Night" }, In());
                Untick("Bob Night");
                // Unticking the night-shift person removes that person from the list.
                Assert.Equal(new[] { "Anna Day" }, In());

                // In groups mode the person unticked earlier is no longer filtered out. Unticking
                // the day shift leaves only the night-shift person.
                ScreensHost.Find<CheckEdit>(view, "checkGroups").Checked = true;
                Untick("Day shift");
                Assert.Equal(new[] { "Bob Night" }, In());
            }
            finally
            {
                view.FindForm()?.Close();
            }
        }

        /// <summary>
        /// Hides the Name column of each inputs monitor and checks that the view's restore defaults
        /// command shows it again.
        /// </summary>
        [Fact]
        public void The_inputs_monitors_restore_their_default_columns()
        {
            var services = ScreensHost.CreateServices(_database);
            // One notifier, already stopped, serves both presenters.
            var notifier = new EventLogChangesNotifier { ContextFactory = () => _database.ContextFactory };
            notifier.Stop();
            var alarmSystem = new AlarmSystemInputsMonitorViewPresenter(services, null) { EventLog = notifier };
            alarmSystem.ShowView(ShowMode.Default);
            var fireProtection = new FireProtectionSystemInputsMonitorViewPresenter(services, null) { EventLog = notifier };
            fireProtection.ShowView(ShowMode.Default);
            try
            {
                ScreensHost.Pump();
                // Hides the Name column in the main grid view of the view's gridControl1, runs
                // restore and expects the column visible again. Single fails if the grid has no
                // Name column or more than one.
                void HiddenColumnComesBack(Control view, System.Action restore)
                {
                    var grid = (DevExpress.XtraGrid.Views.Grid.GridView)ScreensHost.Find<DevExpress.XtraGrid.GridControl>(view, "gridControl1").MainView;
                    var name = grid.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.FieldName == "Name");
                    name.Visible = false;
                    restore();
                    Assert.True(name.Visible);
                }
                // The restore handler is passed as a method group of the concrete WinForms view,
                // converted to an Action.
                HiddenColumnComesBack((Control)alarmSystem.View, ((Racs.Presentation.WindowsForms.Views.AlarmSystemInputsMonitorView)alarmSystem.View).OnRestoreDefaultsColumnsCommand);
                HiddenColumnComesBack((Control)fireProtection.View, ((Racs.Presentation.WindowsForms.Views.FireProtectionSystemInputsMonitorView)fireProtection.View).OnRestoreDefaultsColumnsCommand);
            }
            finally
            {
                ((Control)alarmSystem.View).FindForm()?.Close();
                ((Control)fireProtection.View).FindForm()?.Close();
            }
        }
    }
}
