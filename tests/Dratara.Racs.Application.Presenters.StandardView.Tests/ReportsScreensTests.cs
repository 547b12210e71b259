/*
 * Tests the presenters for reports, zone occupancy, the entry wizard and the object map editor and
 * monitor against the data services of one shared fixture. Most tests attach a presenter to a
 * RecordingView, a Castle interface proxy that records calls and answers property reads from a
 * dictionary. They then call the presenter's handlers as the view would, and assert on the
 * recorded calls and arguments. Some tests show the real WinForms view and drive its DevExpress
 * controls by name. Because every test of the class shares the fixture and its database,
 * assertions pick their own rows by ID or name rather than assuming an empty store.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Castle.DynamicProxy;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Xunit;
using static Dratara.Racs.Application.Presenters.StandardView.Tests.AutomationScreensFixture;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The reports, the zones' occupancy, the entry wizard and the map editor and monitor: their presenters on the
    /// views of 059+062, reading and storing through the data services.
    /// </summary>
    public class ReportsScreensTests : IClassFixture<AutomationScreensFixture>
    {
        private readonly AutomationScreensFixture _fixture;

        public ReportsScreensTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// Resolved from the server proxy on each use, not cached.
        /// </summary>
        private IObjectMapProxyService Maps => _fixture.ServerProxy.GetService<IObjectMapProxyService>();

        /// <summary>
        /// Returns a blank 64×64 bitmap encoded as PNG bytes, giving a map a real raster picture as
        /// its background.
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

        [Fact]
        public void The_map_editor_shows_the_placed_objects_as_dropped_and_ok_stores_the_map_s_elements()
        {
            var zone = _fixture.Store(new AttendanceZone { Name = "Hall" });
            // A raster map with a picture and single-image rendering, so the editor has a
            // background to open.
            var map = _fixture.Store(new ObjectMap { Name = "Plan", MapSource = Picture(), MapBackgroundType = MapBackgroundType.Raster,
                BackgroundRenderMode = (byte)MapBackgroundRenderMode.SingleImage });
            // One element for the zone is stored before the editor opens, placed at X 10. The
            // editor has to show it as already placed, and OK must keep it.
            Maps.UpdateElements(map.ID, new List<ObjectMapElement>
            {
                ObjectMapElement.CreateNew(0, (short)RacsSystemObjectCodes.AttendanceZone, zone.ID, 10, 20, 0, null, "Hall", false, 16, null, null, null, 0)
            }, false);
            // The presenter key is the map's ID as text, and the same ID is passed in the edit
            // parameters below.
            var presenter = new ObjectMapElementsEditViewPresenter(_fixture.Services(), map.ID.ToString());
            // Filled inside the dialog callback, while the view is still attached to the
            // presenter.
            IList<MapEditorTreeElement> tree = null;

            // The callback reads the tree the editor built, then confirms with OK. The returned
            // value is the dialog's outcome.
            var result = RunDialog(presenter, new EditViewParameters { Id = map.ID }, view =>
            {
                tree = ((IObjectMapElementsEditView)view).TreeElements;
                presenter.OnOkCommand();
            });

            Assert.Equal(EditViewDialogResult.Success, result);
            // The zone appears in the tree as two nodes, a plain one and an area. The asserts
            // expect only the plain node, the kind stored above, to count as dropped.
            var zoneNodes = tree.Where(n => n.ObjectCode == (short)RacsSystemObjectCodes.AttendanceZone && n.ObjectID == zone.ID).ToList();
            Assert.True(zoneNodes.Single(n => !n.IsArea).AlreadyDropped);
            Assert.False(zoneNodes.Single(n => n.IsArea).AlreadyDropped);
            // OK stores the elements again. A single stored element that still points to the zone
            // at X 10 shows the element was kept, not lost or doubled.
            var stored = Maps.GetElements(map.ID).Single();
            Assert.Equal(zone.ID, stored.ObjectID);
            Assert.Equal(10, stored.PositionX);
        }

        [Fact]
        public void The_map_editor_opens_a_map_stored_without_a_picture()
        {
            // No MapSource and no render mode are set, so the editor has to open with an empty
            // background and still succeed on OK.
            var map = _fixture.Store(new ObjectMap { Name = "Blank plan", MapBackgroundType = MapBackgroundType.Raster });
            var presenter = new ObjectMapElementsEditViewPresenter(_fixture.Services(), map.ID.ToString());

            Assert.Equal(EditViewDialogResult.Success, RunDialog(presenter, new EditViewParameters { Id = map.ID }, view => presenter.OnOkCommand()));
        }
    
        [Fact]
        public void A_zone_holds_the_persons_whose_last_passage_went_in_and_its_limit_the_rest()
        {
            // This one schedule fills all six reset and activity schedule references of the zone
            // below.
            var reset = _fixture.Store(new Schedule { Name = "Midnight" });
            var zone = new AccessZone
            {
                Name = "Office", OccupancyUpperLimit = 5, AccessController = new AccessController { Name = "Office controller", Network = new Network { Name = "Office LAN" } },
                OccupancyResetScheduleID = reset.ID, PassbackResetScheduleID = reset.ID, PassbackActivityScheduleID = reset.ID,
                CredentialUseRemainingResetScheduleID = reset.ID, CredentialDaysRemainingResetScheduleID = reset.ID, CredentialAbsenteeTimeResetScheduleID = reset.ID
            };
            var passage = new Event { Code = 601, Name = "Passage" };
            // Written straight through a data context in three saves. The zone needs its ID before
            // the access points refer to it, and the points need theirs before the log entries do.
            using (var context = _fixture.ContextFactory.Create())
            {
                context.AddRange(zone, passage);
                context.SaveChanges();
                var entry = new AccessPoint { Name = "Office in", EntryToID = zone.ID };
                var exit = new AccessPoint { Name = "Office out", ExitFromID = zone.ID };
                context.AddRange(entry, exit);
                context.SaveChanges();
                // 1 stays in, 2 goes in and out, 3 only leaves (logged before the log began)
                foreach (var (person, point, hour) in new[] { (1, entry, 8), (2, entry, 9), (2, exit, 10), (3, exit, 11) })
                {
                    // The hours order each person's passages: person 2 enters at 9 and leaves at
                    // 10, so that person's last passage is the exit.
                    context.Add(new EventLogEntry { PersonID = person, AccessPointID = point.ID, LoggedOn = new DateTime(2026, 3, 1, hour, 0, 0), Event = passage });
                }
                context.SaveChanges();
            }

            // Occupancy is asked for per controller. Single holds because this new controller has
            // just this one zone.
            var occupancy = _fixture.ServerProxy.GetService<IAccessZoneProxyService>().GetOccupancy(zone.AccessControllerID.Value).Single();

            Assert.Equal("Office", occupancy.AccessZoneName);
            // Only person 1's last passage went in. Person 2's last one went out and person 3
            // never went in, so the counter is 1.
            Assert.Equal(1, occupancy.OccupancyCounter);
            // Available is the limit less the counter: 5 − 1 = 4.
            Assert.Equal(4, occupancy.AvailableValue);
        }
    
        /// <summary>
        /// A view whose WinForms view waits for controls no file holds (the entry wizard's, the map monitor's): answers
        /// what it is given and keeps the arguments of its last calls.
        /// </summary>
        private class RecordingView : IInterceptor
        {
            /// <summary>
            /// Answers for property getters, keyed by property name without the get_ prefix. Only
            /// the test fills it; a setter called through the proxy is recorded but does not change
            /// what the getter returns.
            /// </summary>
            public readonly Dictionary<string, object> Values = new Dictionary<string, object>();
            /// <summary>
            /// Every call's method name, in order. AppendSavingDataError also carries its first
            /// argument after a colon, so a test can check the message text.
            /// </summary>
            public readonly List<string> Calls = new List<string>();
            /// <summary>
            /// The arguments of the last call per method name; a later call to the same method
            /// replaces the earlier ones.
            /// </summary>
            public readonly Dictionary<string, object[]> Arguments = new Dictionary<string, object[]>();

            /// <summary>
            /// Makes a new Castle proxy generator on each call. Every member of T is routed to
            /// Intercept, with no target object behind it.
            /// </summary>
            public T As<T>() => (T)new ProxyGenerator().CreateInterfaceProxyWithoutTarget(typeof(T), this);

            public void Intercept(IInvocation invocation)
            {
                var name = invocation.Method.Name;
                Calls.Add(name + (name == "AppendSavingDataError" ? ":" + invocation.Arguments[0] : ""));
                Arguments[name] = invocation.Arguments;
                // A getter with a Values entry returns that entry. Any other value-type return
                // gets the type's default, since a proxy without a target cannot hand back null
                // for a value type. Reference-type returns stay null.
                if (name.StartsWith("get_") && Values.TryGetValue(name.Substring(4), out var value))
                {
                    invocation.ReturnValue = value;
                }
                else if (invocation.Method.ReturnType.IsValueType && invocation.Method.ReturnType != typeof(void))
                {
                    invocation.ReturnValue = Activator.CreateInstance(invocation.Method.ReturnType);
                }
            }
        }

        [Fact]
        public void The_entry_wizard_opens_on_the_controller_s_entry_type_and_its_storing_page_shows_the_licence_refusing_the_door()
        {
            // A new controller, so the wizard is opened on it and the stored doors can be checked
            // for it alone.
            var controller = _fixture.Store(new AccessController { Name = "Front controller", Network = new Network { Name = "Front LAN" } });
            var view = new RecordingView();
            // The door is given a name, so the storing step has a door to try to store.
            view.Values["AccessDoorName"] = "Front";
            // Created without a key and attached straight to the recording proxy; no form is
            // shown.
            var presenter = new Common.EntryCreateWizardViewPresenter(_fixture.Services(), null);
            presenter.AttachView(view.As<IEntryCreateWizardView>(),
                new Common.EntryCreateWizardViewParameters(controller.ID), null);
            // Loading with the controller's parameters is expected to move the wizard with a
            // GoToPage call on the view.
            presenter.OnLoaded();
            Assert.Contains("GoToPage", view.Calls);

            // Entering step 8 is what sets off storing in this test; the asserts below check how
            // the refusal is reported.
            presenter.OnStepChanged(8);

            // no licence here: it allows no doors
            Assert.Contains(view.Calls, c => c.StartsWith("AppendSavingDataError:") && c.Contains("AccessDoor"));
            // The refusal must both mark the current page as in error and leave no door stored for
            // the controller.
            Assert.Contains("SetCurrentPageError", view.Calls);
            Assert.Empty(_fixture.ServerProxy.GetService<IAccessDoorProxyService>().GetByControllerId(controller.ID));
        }

        [Fact]
        public void The_entry_wizard_keeps_the_door_page_until_the_door_is_named()
        {
            var view = new RecordingView();
            var presenter = new Common.EntryCreateWizardViewPresenter(_fixture.Services(), null);
            // No parameters, so only the page validation is exercised.
            presenter.AttachView(view.As<IEntryCreateWizardView>(),
                null, null);
            // Puts the wizard on step 2, the page the test treats as the door page.
            presenter.OnStepChanged(2);

            // With no AccessDoorName entry, the proxy's getter returns null and moving forward is
            // refused, while moving back stays allowed.
            Assert.False(presenter.OnStepChanging(3));
            Assert.True(presenter.OnStepChanging(1));
            view.Values["AccessDoorName"] = "Back";
            // Once the getter returns a name, moving forward is allowed.
            Assert.True(presenter.OnStepChanging(3));
        }
    
        [Fact]
        public void The_map_monitor_shows_the_first_map_with_its_elements_and_a_map_s_element_double_clicked_opens_that_map()
        {
            // Two maps: the first gets one element of the map kind that links to the second.
            var first = _fixture.Store(new ObjectMap { Name = "First floor", MapSource = Picture(), MapBackgroundType = MapBackgroundType.Raster });
            var second = _fixture.Store(new ObjectMap { Name = "Second floor", MapSource = Picture(), MapBackgroundType = MapBackgroundType.Raster });
            Maps.UpdateElements(first.ID, new List<ObjectMapElement>
            {
                ObjectMapElement.CreateNew(0, (short)RacsSystemObjectCodes.GraphicMap, second.ID, 1, 2, 0, null, null, true, 16, null, null, null, 0)
            }, false);
            var view = new RecordingView();
            var presenter = new ObjectMapMonitoringViewPresenter(_fixture.Services(), null);
            presenter.AttachView(view.As<IObjectMapMonitoringView>(), null, null);
            presenter.OnLoaded();
            // Other tests also store maps in the shared fixture. So the test takes whichever map
            // the view was given first and compares against that map's stored elements, rather
            // than assuming it is "First floor".
            var shownFirst = ((IList<ObjectMap>)view.Arguments["FillMaps"][0]).First().ID;
            var elements = (IList<ObjectMapElement>)view.Arguments["FillMapElements"][0];
            Assert.Equal(Maps.GetElements(shownFirst).Select(e => e.ObjectID), elements.Select(e => e.ObjectID));

            // A second proxy stands for the double-clicked element; only its type and target map
            // ID are answered.
            var element = new RecordingView();
            element.Values["ObjectType"] = (short)RacsSystemObjectCodes.GraphicMap;
            element.Values["ObjectId"] = second.ID;
            view.Values["SelectedMapElement"] = element.As<IMapElement>();
            presenter.OnMapElementDoubleClicked();

            // The presenter selects the linked map's row and refills the elements with that map's,
            // which are none.
            Assert.Equal(second.ID, view.Arguments["SetSelectedRowId"][0]);
            Assert.Empty((IList<ObjectMapElement>)view.Arguments["FillMapElements"][0]);
        }
    
        [Fact]
        public void The_attendance_report_pairs_each_person_s_entries_and_exits_and_finds_the_day_s_first_entry_and_last_exit()
        {
            var zone = _fixture.Store(new AttendanceZone { Name = "Workshop" });
            var person = _fixture.Store(new AccessUserPerson { Name = "Eva Kral", FirstName = "Eva", LastName = "Kral" });
            var entry = _fixture.Store(new AccessPoint { Name = "Workshop in" });
            var exit = _fixture.Store(new AccessPoint { Name = "Workshop out" });
            var zones = _fixture.ServerProxy.GetService<IAttendanceZoneProxyService>();
            // The points are tied to the zone as its entry and exit points through the zone
            // service, which is how the report tells entries from exits.
            zones.AssignEntryPoints(zone, new[] { entry.ID });
            zones.AssignExitPoints(zone, new[] { exit.ID });
            var passage = new Event { Code = 602, Name = "Passage" };
            using (var context = _fixture.ContextFactory.Create())
            {
                // Entry at 8, exit at 10, entry at 11 on one day. The first two pair into two
                // hours; the last entry has no exit to pair with.
                foreach (var (point, hour) in new[] { (entry, 8), (exit, 10), (entry, 11) })
                {
                    context.Add(new EventLogEntry { PersonID = person.ID, AccessPointID = point.ID, LoggedOn = new DateTime(2026, 4, 1, hour, 0, 0), Event = passage });
                }
                context.SaveChanges();
            }
            var view = new RecordingView();
            var presenter = new AttendanceReportViewPresenter(_fixture.Services(), null);
            presenter.AttachView(view.As<IAttendanceReportView>(), null, null);
            presenter.OnLoaded();
            view.Values["AttendanceZoneId"] = (int?)zone.ID;
            view.Values["StartDate"] = (DateTime?)new DateTime(2026, 4, 1);
            // With no EndDate set, the load has to stop at validation: errors are shown and
            // nothing is filled.
            presenter.OnLoadCommand();
            Assert.Contains("ShowValidatingErrors", view.Calls);
            Assert.DoesNotContain("FillControls", view.Calls);

            view.Values["EndDate"] = (DateTime?)new DateTime(2026, 4, 1);
            presenter.OnLoadCommand();
            // With both dates set there is one row: 2 hours in total, 2 entries, 1 exit, 1 day.
            var report = ((IEnumerable<UserAttendanceReport>)view.Arguments["FillControls"][0]).Single();
            Assert.Equal(TimeSpan.FromHours(2), report.TotalTime);
            Assert.Equal(new[] { 2, 1, 1 }, new[] { report.EntryCount, report.ExitCount, report.DaysCount });

            // The first entry is 8:00 and the last exit is 10:00. The 11:00 passage is an entry,
            // so it does not move the last exit.
            presenter.OnFirstLastReportCommand();
            var day = ((IList<FirstLastReportData>)view.Arguments["ShowFirstLastReport"][0]).Single();
            Assert.Equal(new DateTime(2026, 4, 1, 8, 0, 0), day.FirstEntry);
            Assert.Equal(new DateTime(2026, 4, 1, 10, 0, 0), day.LastExit);
        }
    
        [Fact]
        public void The_attendance_report_s_filter_offers_the_persons_or_groups_when_it_is_on_them_and_the_load_keeps_those_chosen()
        {
            var zone = _fixture.Store(new AttendanceZone { Name = "Garage" });
            // Jan Holy has no group and Petr Mala is in Drivers, so each filter choice below
            // should leave a different single person.
            var chosen = _fixture.Store(new AccessUserPerson { Name = "Jan Holy" });
            var drivers = _fixture.Store(new AccessUserGroup { Name = "Drivers" });
            var other = _fixture.Store(new AccessUserPerson { Name = "Petr Mala", GroupID = drivers.ID });
            var entry = _fixture.Store(new AccessPoint { Name = "Garage in" });
            _fixture.ServerProxy.GetService<IAttendanceZoneProxyService>().AssignEntryPoints(zone, new[] { entry.ID });
            using (var context = _fixture.ContextFactory.Create())
            {
                // Both persons enter through the same point on the same day, an hour apart.
                context.AddRange(new EventLogEntry { PersonID = chosen.ID, AccessPointID = entry.ID, LoggedOn = new DateTime(2026, 5, 4, 8, 0, 0), Event = new Event { Code = 603, Name = "Passage" } },
                    new EventLogEntry { PersonID = other.ID, AccessPointID = entry.ID, LoggedOn = new DateTime(2026, 5, 4, 9, 0, 0) });
                context.SaveChanges();
            }
            var view = new RecordingView();
            var presenter = new AttendanceReportViewPresenter(_fixture.Services(), null);
            presenter.AttachView(view.As<IAttendanceReportView>(), null, null);
            presenter.OnLoaded();

            view.Values["IsPersonFilterSelected"] = true;
            // The filter change reads the flags from the view and fills the object list with
            // persons.
            presenter.OnSelectedFilterObjectChanged();
            var offered = ((IList<NamedEntityBase>)view.Arguments["FillObjects"][0]).Select(p => p.Name).ToList();
            Assert.Contains("Jan Holy", offered);
            Assert.Contains("Petr Mala", offered);

            // Choosing only Jan Holy's ID keeps Petr Mala's passage out of the report.
            view.Values["SelectedObjectsIdentifiers"] = new[] { chosen.ID };
            view.Values["AttendanceZoneId"] = (int?)zone.ID;
            view.Values["StartDate"] = view.Values["EndDate"] = (DateTime?)new DateTime(2026, 5, 4);
            presenter.OnLoadCommand();
            Assert.Equal(new[] { "Jan Holy" }, ((IEnumerable<UserAttendanceReport>)view.Arguments["FillControls"][0]).Select(r => r.UserName));

            view.Values["IsPersonFilterSelected"] = false;
            view.Values["IsGroupFilterSelected"] = true;
            // With the group filter on, groups are offered instead. Choosing Drivers then reports
            // its member Petr Mala and not the ungrouped Jan Holy.
            presenter.OnSelectedFilterObjectChanged();
            Assert.Contains("Drivers", ((IList<NamedEntityBase>)view.Arguments["FillObjects"][0]).Select(g => g.Name));
            view.Values["SelectedObjectsIdentifiers"] = new[] { drivers.ID };
            presenter.OnLoadCommand();
            Assert.Equal(new[] { "Petr Mala" }, ((IEnumerable<UserAttendanceReport>)view.Arguments["FillControls"][0]).Select(r => r.UserName));
        }

        [Fact]
        public void The_attendance_report_s_stays_window_shows_the_columns_of_its_rows()
        {
            var zone = _fixture.Store(new AttendanceZone { Name = "Lobby" });
            var person = _fixture.Store(new AccessUserPerson { Name = "Ida Stay" });
            var entry = _fixture.Store(new AccessPoint { Name = "Lobby in" });
            _fixture.ServerProxy.GetService<IAttendanceZoneProxyService>().AssignEntryPoints(zone, new[] { entry.ID });
            using (var context = _fixture.ContextFactory.Create())
            {
                context.Add(new EventLogEntry { PersonID = person.ID, AccessPointID = entry.ID, LoggedOn = new DateTime(2026, 6, 2, 8, 0, 0), Event = new Event { Code = 604, Name = "Passage" } });
                context.SaveChanges();
            }
            var presenter = new AttendanceReportViewPresenter(_fixture.Services(), null);
            // The real view is shown as a document, so controls are set by name and each step is
            // followed by Pump.
            presenter.ShowView(ShowMode.Document);
            Pump();
            var view = (System.Windows.Forms.Control)presenter.View;
            Find<DevExpress.XtraEditors.LookUpEdit>(view, "lueAttendanceZone").EditValue = zone.ID;
            Find<DevExpress.XtraEditors.DateEdit>(view, "dateStart").EditValue = Find<DevExpress.XtraEditors.DateEdit>(view, "dateEnd").EditValue = new DateTime(2026, 6, 2);
            Find<DevExpress.XtraEditors.SimpleButton>(view, "btnLoad").PerformClick();
            // Load fills the report first; the detailed report button then opens the stays window
            // for the loaded rows.
            Find<DevExpress.XtraEditors.SimpleButton>(view, "btnDetailedAttendanceReport").PerformClick();
            Pump();

            // The stays window is taken to be the form opened last.
            var window = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Last();
            var table = Find<DevExpress.XtraGrid.GridControl>(window).Controls.OfType<System.Windows.Forms.DataGridView>().Single();
            var shown = table.Rows.Cast<System.Windows.Forms.DataGridViewRow>().SelectMany(r => r.Cells.Cast<System.Windows.Forms.DataGridViewCell>()).Select(c => Convert.ToString(c.FormattedValue)).ToList();
            // Both forms are closed before asserting, so a failed assert does not leave them open
            // for later tests.
            window.Close();
            view.FindForm().Close();
            Assert.Contains("Ida Stay", shown);
        }

        [Fact]
        public void The_attendance_report_s_persons_filter_shows_the_persons_in_its_open_popup()
        {
            _fixture.Store(new AccessUserPerson { Name = "Lena Popup" });
            _fixture.Store(new AccessUserPerson { Name = "Marek Popup" });
            var presenter = new AttendanceReportViewPresenter(_fixture.Services(), null);
            presenter.ShowView(ShowMode.Document);
            Pump();
            var view = (System.Windows.Forms.Control)presenter.View;
            // The checked list is looked up on the view before the popup is shown.
            var list = Find<DevExpress.XtraEditors.CheckedListBoxControl>(view);
            Find<DevExpress.XtraEditors.CheckEdit>(view, "checkPersons").Checked = true;
            Find<DevExpress.XtraEditors.PopupContainerEdit>(view, "popupSelectObjects").ShowPopup();
            Pump();

            var popup = list.Parent;
            // Walks up from the list to the drop-down that hosts it; the loop expects such an
            // ancestor to exist.
            while (!(popup is System.Windows.Forms.ToolStripDropDown))
            {
                popup = popup.Parent;
            }
            // The list's screen rectangle has to lie inside the popup's, so the persons are laid
            // out within the open popup.
            Assert.True(popup.RectangleToScreen(popup.ClientRectangle).Contains(list.RectangleToScreen(list.ClientRectangle)));
            // Each item's shown text, read by index.
            var shown = Enumerable.Range(0, list.Items.Count).Select(list.GetItemText).ToList();
            Assert.Contains("Lena Popup", shown);
            Assert.Contains("Marek Popup", shown);
            ((System.Windows.Forms.ToolStripDropDown)popup).Close();
            view.FindForm().Close();
        }

        [Fact]
        public void The_detailed_users_report_lists_each_person_with_the_rights_assigned()
        {
            var person = _fixture.Store(new AccessUserPerson { Name = "Ivo Novak" });
            var rights = _fixture.ServerProxy.GetService<IAccessRightsProxyService>();
            // Enabled rights, assigned to the person directly with a validity from today until
            // tomorrow.
            var rightsId = rights.Insert(new AccessRights { Name = "Lab", Enable = true });
            _fixture.ServerProxy.GetService<IAccessUserPersonProxyService>().AssignAccessRights(person.ID,
                new List<AssignedRightesData> { new AssignedRightesData { RightsID = rightsId, ActivationTime = DateTime.Today, ExpiryTime = DateTime.Today.AddDays(1) } });
            var view = new RecordingView();
            var presenter = new AccessUsersDetailedReportViewPresenter(_fixture.Services(), null);
            presenter.AttachView(view.As<Common.IAccessUsersDetailedReportView>(), null, null);

            // Loading alone is expected to fill the report, with no further command.
            presenter.OnLoaded();

            // The shared database may hold other persons, so the row is picked by this person's
            // ID.
            var row = ((List<Common.AccessUserPersonWithRightsViewData>)view.Arguments["FillControls"][0]).Single(r => r.Person.ID == person.ID);
            Assert.Equal(rightsId, row.AccessRights.Single().AccessRightsID);
        }

        [Fact]
        public void The_access_preview_takes_the_user_s_group_rights_a_special_event_s_hours_and_the_negative_rules_on_their_schedule_s_days_and_gives_no_access_past_an_assignment_or_on_a_disabled_credential()
        {
            var schedules = _fixture.ServerProxy.GetService<IScheduleProxyService>();
            // Stores a schedule with one band from the given hours, with value 1, on two days of
            // the week; the optional last day is its end date. Only the times of day matter, so a
            // fixed base date is used.
            Schedule Weekdays(string name, int from, int to, DateTime? lastDay = null) // Mondays and Wednesdays (the week's day 0 is Monday)
            {
                var schedule = _fixture.Store(new Schedule { Name = name, EndDate = lastDay });
                schedules.UpdateWeeklySchedule(schedule, new byte[] { 0, 2 }.Select(d => new DailySchedule { DayOfWeek = d, TimeValues = new List<DailyScheduleTimeValue>
                    { new DailyScheduleTimeValue { DayOfWeek = d, StartTime = new DateTime(2000, 1, 1).AddHours(from), EndTime = new DateTime(2000, 1, 1).AddHours(to), Value = 1 } } }).ToList(), true);
                return schedule;
            }
            // Start of the previewed range, which runs from this day to the next.
            var monday = new DateTime(2026, 6, 1);
            var office = Weekdays("Office hours", 8, 16);
            // An audit special event on the next day, which is not one of the schedule's days,
            // adds a 10–14 band to the office schedule.
            schedules.AssignSpecialEvent(office.ID, new SpecialEvent { Name = "Audit", SpecialEventType = 1, Date = monday.AddDays(1), EventPriority = 1,
                TimeValues = { new SpecialEventTimeValue { StartTime = new DateTime(2000, 1, 1).AddHours(10), EndTime = new DateTime(2000, 1, 1).AddHours(14), Value = 1 } } });
            // One schedule fills all six reset and activity schedule references of the zone.
            var reset = _fixture.Store(new Schedule { Name = "Lab reset" });
            var zone = _fixture.Store(new AccessZone { Name = "Lab", AccessController = new AccessController { Name = "Lab controller", Network = new Network { Name = "Lab LAN" } },
                OccupancyResetScheduleID = reset.ID, PassbackResetScheduleID = reset.ID, PassbackActivityScheduleID = reset.ID,
                CredentialUseRemainingResetScheduleID = reset.ID, CredentialDaysRemainingResetScheduleID = reset.ID, CredentialAbsenteeTimeResetScheduleID = reset.ID });
            var point = _fixture.Store(new AccessPoint { Name = "Lab in", EntryToID = zone.ID });
            var rights = _fixture.ServerProxy.GetService<IAccessRightsProxyService>();
            var labId = rights.Insert(new AccessRights { Name = "Lab", Enable = true });
            // The Lab rights allow the point during office hours.
            rights.InsertAccessRule(labId, new AccessRule { Enable = true, Type = (byte)AccessRuleType.Positive, ScheduleID = office.ID, ParameterValue = point.ID });
            // A negative rule bars 12–13 on the same days, with its schedule ending on the first
            // previewed day.
            rights.InsertAccessRule(labId, new AccessRule { Enable = true, Type = (byte)AccessRuleType.Negative, ScheduleID = Weekdays("Lunch", 12, 13, monday).ID, ParameterValue = point.ID });
            var nightId = rights.Insert(new AccessRights { Name = "Night", Enable = true });
            // The Night rights have a positive rule with no schedule, on the same point.
            rights.InsertAccessRule(nightId, new AccessRule { Enable = true, Type = (byte)AccessRuleType.Positive, ParameterValue = point.ID });
            var group = _fixture.Store(new AccessUserGroup { Name = "Lab staff" });
            // The Lab rights reach the person only through the group.
            _fixture.ServerProxy.GetService<IAccessUserGroupProxyService>().AssignAccessRights(group.ID, new[] { labId });
            var person = _fixture.Store(new AccessUserPerson { Name = "Ida Lind", GroupID = group.ID });
            var persons = _fixture.ServerProxy.GetService<IAccessUserPersonProxyService>();
            // The Night rights expire at the start of the previewed range, so they must add no
            // hours.
            persons.AssignAccessRights(person.ID, new List<AssignedRightesData> { new AssignedRightesData { RightsID = nightId, ExpiryTime = monday } });
            var card = _fixture.Store(new AccessCredential { Name = "Ida's card" });
            // A second credential of the same person, stored disabled.
            var blocked = _fixture.Store(new AccessCredential { Name = "Ida's old card", Disable = 1 });
            persons.AssignToCredentials(person.ID, new[] { card.ID, blocked.ID });

            // Builds a fresh presenter and proxy for each call, with the credential as the
            // parameter. It sets the location and the range on the view and returns the ranges the
            // presenter filled in.
            IList<ScheduleTimeRange> Preview(AccessCredential credential, short locationType, int locationId)
            {
                var view = new RecordingView();
                var presenter = new AccessPreviewViewPresenter(_fixture.Services(), null);
                presenter.AttachView(view.As<IAccessPreviewView>(), new Common.AccessPreviewViewParameters(credential.ID), null);
                presenter.OnLoaded();
                view.Values["LocationObjectType"] = locationType;
                view.Values["LocationId"] = locationId;
                view.Values["StartDate"] = (DateTime?)monday;
                view.Values["EndDate"] = (DateTime?)monday.AddDays(1);
                presenter.OnLoadPreviewCommand();
                return (IList<ScheduleTimeRange>)view.Arguments["FillTimeRanges"][0];
            }

            // The first day is 8–16 less lunch 12–13, which gives 8–12 and 13–16. The next day
            // only the audit's 10–14 applies, 34–38 hours from the range's start. Each range is
            // described by the Lab rights' name.
            var hours = new[] { (8, 12), (13, 16), (34, 38) }.Select(h => (monday.AddHours(h.Item1), monday.AddHours(h.Item2), "Lab"));
            Assert.Equal(hours, Preview(card, (short)RacsSystemObjectCodes.AccessPoint, point.ID).Select(r => (r.StartTime, r.EndTime, r.Description)));
            // The zone gives the same ranges, reached through the point that enters it.
            Assert.Equal(hours, Preview(card, (short)RacsSystemObjectCodes.AccessZone, zone.ID).Select(r => (r.StartTime, r.EndTime, r.Description)));
            // The disabled credential gets no ranges, although it belongs to the same person.
            Assert.Empty(Preview(blocked, (short)RacsSystemObjectCodes.AccessPoint, point.ID));
        }
    }
}
