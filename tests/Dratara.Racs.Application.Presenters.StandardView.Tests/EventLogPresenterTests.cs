/*
 * Opens the event log, data inputs and operator activity log documents on a migrated database
 * shared by the class, each test building its own service container with
 * ScreensHost.CreateServices. An event log document is chosen by its parameters (from a stored
 * filter, monitoring or history), and its entries are read through the list view's EntriesOnView
 * or the underlying grid. For monitoring, an EventLogChangesNotifier is assigned to the presenter:
 * it is polled once before the views open, stopped after they open, and then polled by hand after
 * each save, so new entries reach the views only at points the test chooses. Tests pump the
 * message loop before reading the views and close each opened form at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The documents the trees open: the event log through an existing filter (and its export), the credential data inputs of one
    /// controller or one input; the event log as the main window opens it, monitoring or history.
    /// </summary>
    public class EventLogPresenterTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// Shared by every test of the class, so entries stored by one test stay in the log that
        /// others read; assertions therefore look for their own entries by name and time range.
        /// </summary>
        private readonly MigratedDatabase _database;

        public EventLogPresenterTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void The_event_log_opened_from_a_filter_bears_its_name_lists_only_its_entries_and_offers_the_stored_filters()
        {
            // Two entries a month apart; the filter inserted below covers only the first one's
            // month.
            _database.Save(new EventLogEntry { LoggedOn = new DateTime(2026, 4, 1, 8, 0, 0), EventName = "inside" },
                new EventLogEntry { LoggedOn = new DateTime(2026, 5, 1, 8, 0, 0), EventName = "outside" });
            var services = ScreensHost.CreateServices(_database);
            var filterId = services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>().GetService<IEventLogProxyService>()
                .InsertFilter(new EventLogFilter { Name = "April", TimeRangeStart = new DateTime(2026, 4, 1), TimeRangeEnd = new DateTime(2026, 4, 30) });

            // The presenter's key is the filter's ID as text, and the parameters name the same
            // filter both as FilterId and as Id.
            var presenter = new EventLogEntryMasterDetailsViewPresenter(services, filterId.ToString());
            presenter.ShowView(ShowMode.Default, new EventLogEntryMasterDetailsViewParameters
            {
                ParametersType = EventLogEntryMasterDetailsViewType.FromExistingFilter, Caption = "April", UseExistingFilter = true, FilterId = filterId, Id = filterId
            });
            ScreensHost.Pump();

            var list = (IEventLogEntryListView)((IEventLogEntryMasterDetailsView)presenter.View).ListView;
            // the toolbar's filter box lists the stored filters
            var filters = new System.Collections.Generic.List<DevExpress.XtraEditors.LookUpEdit>();
            // Walks the view's whole control tree recursively, collecting every look-up at any
            // depth.
            void Collect(Control parent) { foreach (Control c in parent.Controls) { if (c is DevExpress.XtraEditors.LookUpEdit l) filters.Add(l); Collect(c); } }
            Collect((Control)list);
            Assert.Equal("April", presenter.Caption);
            Assert.Equal(new[] { "inside" }, list.EntriesOnView.Select(e => e.EventName).ToArray());
            // At least one of the collected look-ups must have a row keyed by the new filter's ID.
            Assert.Contains(filters, l => l.Properties.GetDataSourceRowByKeyValue(filterId) != null);
            ((Control)presenter.View).FindForm().Close();
        }

        [Fact]
        public void The_event_log_opened_from_a_filter_of_the_last_hour_lists_only_the_entries_of_that_hour()
        {
            // One entry ten minutes old and one two hours old; a Last1Hour filter keeps only the
            // first.
            _database.Save(new EventLogEntry { LoggedOn = DateTime.Now.AddMinutes(-10), EventName = "this hour" },
                new EventLogEntry { LoggedOn = DateTime.Now.AddHours(-2), EventName = "two hours ago" });
            var services = ScreensHost.CreateServices(_database);
            var filterId = services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>().GetService<IEventLogProxyService>()
                .InsertFilter(new EventLogFilter { Name = "Last hour", TimeRangeType = (byte)Dratara.Domain.EventLog.Enumerations.EventLogFilterTimeRangeType.Last1Hour });

            var presenter = new EventLogEntryMasterDetailsViewPresenter(services, filterId.ToString());
            presenter.ShowView(ShowMode.Default, new EventLogEntryMasterDetailsViewParameters
            {
                ParametersType = EventLogEntryMasterDetailsViewType.FromExistingFilter, Caption = "Last hour", UseExistingFilter = true, FilterId = filterId, Id = filterId
            });
            ScreensHost.Pump();

            var list = (IEventLogEntryListView)((IEventLogEntryMasterDetailsView)presenter.View).ListView;
            // Only presence and absence are checked, because recent entries stored by other tests
            // also fall within the last hour.
            Assert.Contains("this hour", list.EntriesOnView.Select(e => e.EventName));
            Assert.DoesNotContain("two hours ago", list.EntriesOnView.Select(e => e.EventName));
            ((Control)presenter.View).FindForm().Close();
        }

        [Fact]
        public void The_event_log_open_as_monitoring_lists_an_entry_logged_after_it_opened_and_the_history_does_not()
        {
            // The factory is read through a lambda; the first Poll runs before any view opens, so
            // only entries picked up by later polls are expected to reach the monitoring view.
            var notifier = new EventLogChangesNotifier { ContextFactory = () => _database.ContextFactory };
            notifier.Poll();
            var services = ScreensHost.CreateServices(_database);
            IEventLogEntryListView Open(EventLogEntryMasterDetailsViewType type)
            {
                // Each document gets the view type's name as its key and the same notifier, so
                // monitoring and history see the same polls.
                var presenter = new EventLogEntryMasterDetailsViewPresenter(services, type.ToString()) { EventLog = notifier };
                presenter.ShowView(ShowMode.Default, new EventLogEntryMasterDetailsViewParameters { ParametersType = type });
                return (IEventLogEntryListView)((IEventLogEntryMasterDetailsView)presenter.View).ListView;
            }
            var monitoring = Open(EventLogEntryMasterDetailsViewType.Monitoring);
            var history = Open(EventLogEntryMasterDetailsViewType.History);
            // Stopped once both views are open; the Poll after the save below is what delivers the
            // new entry.
            notifier.Stop();
            ScreensHost.Pump();

            _database.Save(new EventLogEntry { LoggedOn = DateTime.Now, EventName = "logged while open" });
            notifier.Poll();
            // Pumped after polling so the notification is handled on the UI thread before the
            // views are read.
            ScreensHost.Pump();

            // Monitoring appends the new entry as its last one, while history keeps the entries it
            // loaded when it opened.
            Assert.Equal("logged while open", monitoring.EntriesOnView.Last().EventName);
            Assert.DoesNotContain(history.EntriesOnView, e => e.EventName == "logged while open");
            ((Control)monitoring).FindForm().Close();
            ((Control)history).FindForm().Close();
        }

        [Fact]
        public void The_event_log_monitor_shows_the_newest_entry_first_and_a_date_typed_in_the_logged_on_filter_shows_that_days_entries()
        {
            // Two entries a day apart, the later one earlier in its day, so the order checked
            // below is by date and time together.
            _database.Save(new EventLogEntry { LoggedOn = new DateTime(2031, 1, 1, 10, 0, 0), EventName = "older", Comment = "a" },
                new EventLogEntry { LoggedOn = new DateTime(2031, 1, 2, 9, 30, 0), EventName = "newer", Comment = "b" });
            var notifier = new EventLogChangesNotifier { ContextFactory = () => _database.ContextFactory };
            notifier.Poll();
            var presenter = new EventLogEntryMasterDetailsViewPresenter(ScreensHost.CreateServices(_database), "monitor") { EventLog = notifier };
            presenter.ShowView(ShowMode.Default, new EventLogEntryMasterDetailsViewParameters { ParametersType = EventLogEntryMasterDetailsViewType.Monitoring });
            notifier.Stop();
            ScreensHost.Pump();
            var list = (Control)((IEventLogEntryMasterDetailsView)presenter.View).ListView;

            // The order is read from the grid's rows rather than EntriesOnView, because the sort
            // applied to what is shown is the grid's.
            var grid = (DevExpress.XtraGrid.Views.Grid.GridView)ScreensHost.Find<DevExpress.XtraGrid.GridControl>(list).MainView;
            string[] Shown() => Enumerable.Range(0, grid.RowCount).Select(row => ((EventLogEntry)grid.GetRow(row)).EventName).ToArray();
            var shown = Shown();
            // The newer entry must come before the older one; the message lists the shown order
            // when it fails.
            Assert.True(Array.IndexOf(shown, "newer") < Array.IndexOf(shown, "older"), string.Join(",", shown));
            // Writing the short date text into the auto-filter row's LoggedOn cell acts as typing
            // it there; only the entry of that day then remains.
            grid.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "LoggedOn", new DateTime(2031, 1, 2).ToShortDateString());
            ScreensHost.Pump();
            Assert.Equal(new[] { "newer" }, Shown());
            list.FindForm().Close();
        }

        [Fact]
        public void The_event_log_opened_with_no_filter_chosen_offers_no_filter_edit()
        {
            var presenter = new EventLogEntryMasterDetailsViewPresenter(ScreensHost.CreateServices(_database), "history");
            presenter.ShowView(ShowMode.Default, new EventLogEntryMasterDetailsViewParameters { ParametersType = EventLogEntryMasterDetailsViewType.History });
            ScreensHost.Pump();
            var list = (Control)((IEventLogEntryMasterDetailsView)presenter.View).ListView;

            // the toolbar's filter box (the look-up of the stored filters): its own drop-down button, then add and edit
            var filters = new System.Collections.Generic.List<DevExpress.XtraEditors.LookUpEdit>();
            // The filters box is told apart from the toolbar's other look-ups by its BindingList
            // of filters as data source.
            void Collect(Control parent) { foreach (Control c in parent.Controls) { if (c is DevExpress.XtraEditors.LookUpEdit l && l.Properties.DataSource is System.ComponentModel.BindingList<EventLogFilter>) filters.Add(l); Collect(c); } }
            Collect(list);
            // A history view opens with no filter chosen, so there is nothing for the edit button
            // to act on.
            Assert.False(filters.Single().Properties.Buttons[2].Enabled);
            list.FindForm().Close();
        }

        [Fact]
        public void An_entrys_details_tab_shows_its_fields_under_the_toolbar()
        {
            _database.Save(new EventLogEntry { LoggedOn = new DateTime(2030, 3, 1, 8, 0, 0), EventName = "detailed" });
            var presenter = new EventLogEntryMasterDetailsViewPresenter(ScreensHost.CreateServices(_database), "history");
            presenter.ShowView(ShowMode.Default, new EventLogEntryMasterDetailsViewParameters { ParametersType = EventLogEntryMasterDetailsViewType.History });
            ScreensHost.Pump();
            var list = (IEventLogEntryListView)((IEventLogEntryMasterDetailsView)presenter.View).ListView;
            // The entry is found by name in the listed entries and its ID passed to the details
            // presenter.
            presenter.DetailsPresenter.ShowDetails(list.EntriesOnView.Single(e => e.EventName == "detailed").ID);
            ScreensHost.Pump();

            // the fields lie inside the details' layout (the control on top of the view), under its toolbar
            var details = (Control)presenter.DetailsPresenter.View;
            var field = ScreensHost.Find<DevExpress.XtraEditors.TextEdit>(details, "txtEvent");
            var layout = ScreensHost.Find<DevExpress.XtraLayout.LayoutControl>(details);
            Assert.Equal("detailed", field.Text);
            Assert.True(layout.Contains(field) && field.Visible);
            // The field's rectangle is carried through screen coordinates into the layout's client
            // coordinates, and its top must not lie above the toolbar's bottom.
            Assert.True(layout.RectangleToClient(field.RectangleToScreen(field.ClientRectangle)).Top >= ScreensHost.Find<Dratara.Presentation.WindowsForms.StandardView.Core.DetailControlToolbar>(details).Bottom);
            details.FindForm().Close();
        }

        [Fact]
        public void The_event_log_on_a_filter_lists_and_follows_only_the_entries_of_its_events_controllers_and_groups_and_details_them()
        {
            var forced = new Event { Code = 702, Name = "Door forced" };
            var cleaners = new Dratara.Racs.Domain.MainModule.Entities.AccessUserGroup { Name = "Cleaners" };
            var backDoor = new Dratara.Racs.Domain.MainModule.Entities.AccessPoint { Name = "Back door" };
            // The event, group and access point are saved first so the entries and filter below
            // can refer to their IDs; the cleaner belongs to the group and the guest to none.
            _database.Save(forced, cleaners, backDoor);
            var cleaner = new Dratara.Racs.Domain.MainModule.Entities.AccessUserPerson { Name = "Cleo", GroupID = cleaners.ID };
            var guest = new Dratara.Racs.Domain.MainModule.Entities.AccessUserPerson { Name = "Gus" };
            _database.Save(cleaner, guest);
            var now = DateTime.Now;
            // Writes entries straight through a context, each at the back door and offset in
            // minutes from the same instant; the event is attached so the context treats it as
            // already stored and does not insert it again.
            void Log(params (string Name, Event Event, int Controller, int Person, int Minutes)[] entries)
            {
                using (var context = _database.ContextFactory.Create())
                {
                    context.Attach(forced);
                    context.AddRange(entries.Select(e => new EventLogEntry
                        { EventName = e.Name, Event = e.Event, ControllerID = e.Controller, PersonID = e.Person, AccessPointID = backDoor.ID, LoggedOn = now.AddMinutes(e.Minutes), Function = 103 }));
                    context.SaveChanges();
                }
            }
            // Of these five only kept matches every filter condition: one has no event, one
            // another controller, one a person outside the group, and one is ninety minutes old
            // while the filter starts an hour back.
            Log(("kept", forced, 4, cleaner.ID, 0), ("other event", null, 4, cleaner.ID, 0), ("other controller", forced, 5, cleaner.ID, 0),
                ("other person", forced, 4, guest.ID, 0), ("too early", forced, 4, cleaner.ID, -90));
            var notifier = new EventLogChangesNotifier { ContextFactory = () => _database.ContextFactory };
            notifier.Poll();
            var services = ScreensHost.CreateServices(_database);
            var filterId = services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>().GetService<IEventLogProxyService>().InsertFilter(new EventLogFilter
                { Name = "Cleaning", TimeRangeStart = now.AddHours(-1), Events = forced.ID.ToString(), Controllers = "4", Groups = cleaners.ID.ToString() });
            var presenter = new EventLogEntryMasterDetailsViewPresenter(services, filterId.ToString()) { EventLog = notifier };
            presenter.ShowView(ShowMode.Default, new EventLogEntryMasterDetailsViewParameters
                { ParametersType = EventLogEntryMasterDetailsViewType.Monitoring, UseExistingFilter = true, FilterId = filterId, Id = filterId });
            notifier.Stop();
            ScreensHost.Pump();

            // Logged after the view opened; the poll must bring in only the entry on the filter's
            // controller.
            Log(("later kept", forced, 4, cleaner.ID, 1), ("later other controller", forced, 6, cleaner.ID, 1));
            notifier.Poll();
            ScreensHost.Pump();
            var list = (IEventLogEntryListView)((IEventLogEntryMasterDetailsView)presenter.View).ListView;
            Assert.Equal(new[] { "kept", "later kept" }, list.EntriesOnView.Select(e => e.EventName).ToArray());
            // Index 1 is the first entry's row, because the grid's first row is its filter row;
            // the Event ID column shows the event's ID and Display Event Code its code.
            Assert.Equal(new[] { forced.ID.ToString(), "702" }, new[] { "Event ID", "Display Event Code" }.Select(column => ScreensHost.Column((Control)list, column)[1]));

            presenter.DetailsPresenter.ShowDetails(list.EntriesOnView[0].ID);
            // The details show the event's ID, the entry's own ID as local ID, the function as
            // text and the access point's name as location.
            Assert.Equal(new[] { forced.ID.ToString(), list.EntriesOnView[0].ID.ToString(), "AL_ARM", "Back door" },
                new[] { "txtEventId", "txtLocalId", "txtFunction", "txtLocation" }.Select(name => ScreensHost.Find<DevExpress.XtraEditors.TextEdit>((Control)presenter.DetailsPresenter.View, name).Text));
            ((Control)presenter.View).FindForm().Close();
        }

        [Fact]
        public void The_event_logs_export_writes_the_filters_entries_in_the_format_chosen_to_the_file_chosen()
        {
            // The first entry lies in the filter's range and carries the values written into its
            // export line; the second lies a month later and must not be exported.
            _database.Save(new EventLogEntry { LoggedOn = new DateTime(2026, 6, 2, 9, 30, 0), EventName = "june", PersonID = 5, Details = "2", NetworkID = 1, ControllerID = 4 },
                new EventLogEntry { LoggedOn = new DateTime(2026, 7, 2, 9, 30, 0), EventName = "july" });
            var services = ScreensHost.CreateServices(_database);
            var filterId = services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>().GetService<IEventLogProxyService>()
                .InsertFilter(new EventLogFilter { Name = "June", TimeRangeStart = new DateTime(2026, 6, 1), TimeRangeEnd = new DateTime(2026, 6, 30) });
            var presenter = new EventLogEntryMasterDetailsViewPresenter(services, filterId.ToString());
            presenter.ShowView(ShowMode.Default, new EventLogEntryMasterDetailsViewParameters
            {
                ParametersType = EventLogEntryMasterDetailsViewType.FromExistingFilter, Caption = "June", UseExistingFilter = true, FilterId = filterId, Id = filterId
            });
            ScreensHost.Pump();
            // A unique temporary file for each run, deleted after the checks.
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "event-log-" + Guid.NewGuid() + ".txt");
            var handled = new System.Collections.Generic.List<Form>();
            string format = null;
            // The export shows modal dialogs and does not return until they close; a Windows Forms
            // timer ticks on the UI thread inside their message loop, so it answers them every 50
            // milliseconds.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Picks the newest visible modal form not answered yet, so each dialog is answered
                // once.
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !handled.Contains(f));
                if (dialog == null)
                {
                    return;
                }
                handled.Add(dialog);
                // The first dialog is the format choice: its shown format is recorded and accepted
                // with OK.
                if (handled.Count == 1)
                {
                    format = ScreensHost.Find<ComboBox>(dialog).Text;
                    ScreensHost.Find<DevExpress.XtraEditors.SimpleButton>(dialog, "btnOK").PerformClick();
                    return;
                }
                // The second dialog is the save dialog; the timer is stopped before it is
                // answered, so no further tick looks for dialogs.
                timer.Stop();
                // Mono's save dialog: its file name box (the folder box is a ComboBox's subclass), then Save
                dialog.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = path;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            };
            timer.Start();

            ((Presentation.WindowsForms.Common.Views.EventLogEntryListView)((IEventLogEntryMasterDetailsView)presenter.View).ListView).OnExportCommand();
            // Disposed once the export has returned, after both dialogs were answered.
            timer.Dispose();
            ((Control)presenter.View).FindForm().Close();

            // The format combo's text is asserted exactly as the dialog shows it.
            Assert.Equal("RCP_Master_FormatName", format);
            // The file holds a header line, one line for the only entry in the filter's range with
            // its fields separated by semicolons, and an empty last line; the later entry is
            // absent.
            Assert.Equal(new[] { "RCP Master (4.4.1.586)", "2026-06-02T09:30:00;5;2;1/4/0", "" }, System.IO.File.ReadAllLines(path));
            System.IO.File.Delete(path);
        }

        [Fact]
        public void The_data_inputs_document_lists_a_controllers_readers_or_the_one_input_it_was_opened_for()
        {
            var controller = new Dratara.Racs.Domain.MainModule.Entities.AccessController { Name = "Door controller", Network = new Dratara.Domain.Common.Entities.Network { Name = "LAN" } };
            var other = new Dratara.Racs.Domain.MainModule.Entities.AccessController { Name = "Gate controller", Network = new Dratara.Domain.Common.Entities.Network { Name = "WAN" } };
            // Two controllers each with their own network; the first gets two readers and the
            // second one.
            _database.Save(controller, other);
            var entrance = new Dratara.Racs.Domain.MainModule.Entities.CredentialDataInput { Name = "Entrance reader", AccessControllerID = controller.ID };
            _database.Save(entrance, new Dratara.Racs.Domain.MainModule.Entities.CredentialDataInput { Name = "Exit reader", AccessControllerID = controller.ID },
                new Dratara.Racs.Domain.MainModule.Entities.CredentialDataInput { Name = "Gate reader", AccessControllerID = other.ID });
            var services = ScreensHost.CreateServices(_database);

            // Opens the document with the given key and parameters, reads its Name column, closes
            // its form and returns the names sorted so their order is not asserted.
            string[] Listed(string key, MasterDetailsViewParametersType type, int id)
            {
                var presenter = new CredentialDataInputMasterDetailsViewPresenter(services, key);
                presenter.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = type, Id = id });
                ScreensHost.Pump();
                var names = ScreensHost.Column((Control)presenter.View, "Name");
                ((Control)presenter.View).FindForm().Close();
                return names.OrderBy(n => n).ToArray();
            }

            // The key joins the controller's ID and "_Readers"; with ForSelectedParentId only that
            // controller's two readers are listed, not the gate reader.
            Assert.Equal(new[] { "Entrance reader", "Exit reader" }, Listed(controller.ID + "_Readers", MasterDetailsViewParametersType.ForSelectedParentId, controller.ID));
            // With the Id type only the reader whose ID is given is listed.
            Assert.Equal(new[] { "Entrance reader" }, Listed(entrance.ID.ToString(), MasterDetailsViewParametersType.Id, entrance.ID));
        }

        [Fact]
        public void The_operator_activity_log_shows_an_entry_logged_with_no_operator_and_names_each_object_kind_once()
        {
            var services = ScreensHost.CreateServices(_database);
            var proxy = services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            // stored through the data service by no operator, as the import stores its objects
            var modes = proxy.GetService<ITimeAttendanceModeProxyService>();
            // Inserted through the proxy service with no operator signed in, so their log entries
            // carry no operator.
            modes.Insert(new Dratara.Racs.Domain.MainModule.Entities.TimeAttendanceMode { Code = "V", Name = "Vacation" });
            modes.Insert(new Dratara.Racs.Domain.MainModule.Entities.TimeAttendanceMode { Code = "S", Name = "Sick leave" });
            // Read after both inserts; Last picks the newest log entry for each description in
            // case earlier ones exist.
            var logged = proxy.GetService<IOperatorActivityLogProxyService>().GetAll();
            var document = new OperatorActivityLogMasterDetailsViewPresenter(services, null);
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            document.DetailsPresenter.ShowDetails(logged.Last(l => l.ObjectDescription == "Vacation").ID);
            // The second ShowDetails replaces the first, so the details must show the later
            // object.
            document.DetailsPresenter.ShowDetails(logged.Last(l => l.ObjectDescription == "Sick leave").ID);
            ScreensHost.Pump();

            var details = (Control)document.DetailsPresenter.View;
            // The operator field stays empty for an entry logged with no operator.
            Assert.Equal(new[] { "Sick leave", "" }, new[] { "txtObjectDescription", "txtOperator" }.Select(name => ScreensHost.Find<DevExpress.XtraEditors.TextEdit>(details, name).Text));
            Assert.Equal(proxy.GetService<ISystemObjectsService>().GetAll().Count,
                ScreensHost.Find<DevExpress.XtraEditors.ImageComboBoxEdit>(details, "cmbObjectType").Properties.Items.Count);
            details.FindForm().Close();
        }

        /// <summary>The event log's history as the main window opens it, with the toolbar's look-up whose rows are of the type given.</summary>
        private (EventLogEntryMasterDetailsViewPresenter Presenter, Presentation.WindowsForms.Common.Views.EventLogEntryListView List, DevExpress.XtraEditors.LookUpEdit Box) History<TRow>(
            Dratara.Application.Services.Core.ServiceContainer services)
        {
            var presenter = new EventLogEntryMasterDetailsViewPresenter(services, "history");
            presenter.ShowView(ShowMode.Default, new EventLogEntryMasterDetailsViewParameters { ParametersType = EventLogEntryMasterDetailsViewType.History });
            ScreensHost.Pump();
            var list = (Presentation.WindowsForms.Common.Views.EventLogEntryListView)((IEventLogEntryMasterDetailsView)presenter.View).ListView;
            IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
            // Single requires exactly one look-up whose data source holds rows of TRow, which
            // tells the layouts box from the filters box.
            return (presenter, list, All(list).OfType<DevExpress.XtraEditors.LookUpEdit>().Single(l => l.Properties.DataSource is IEnumerable<TRow>));
        }

        [Fact]
        public void A_layout_deleted_in_the_event_log_is_no_longer_listed_when_its_layouts_box_opens()
        {
            var services = ScreensHost.CreateServices(_database);
            var eventLog = services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>().GetService<IEventLogProxyService>();
            eventLog.InsertEventLogViewLayout(new EventLogViewLayout { DisplayName = "Kept layout" });
            var goneId = eventLog.InsertEventLogViewLayout(new EventLogViewLayout { DisplayName = "Gone layout" });
            var (_, list, box) = History<EventLogViewLayout>(services);

            // Choosing the layout makes it the one the delete command removes.
            box.EditValue = goneId;
            list.OnDeleteViewLayoutCommand();
            // Opening the popup and pumping lets the box refill before its items are read from its
            // inner ComboBox.
            box.ShowPopup();
            ScreensHost.Pump();

            var shown = ScreensHost.Find<ComboBox>(box).Items.Cast<object>().Select(i => i.ToString()).ToList();
            // Closed before the assertions so the popup is not left open when one fails.
            box.ClosePopup();
            Assert.Contains("Kept layout", shown);
            Assert.DoesNotContain("Gone layout", shown);
            list.FindForm().Close();
        }

        [Fact]
        public void Ctrl_Delete_in_the_event_logs_filters_box_goes_back_to_no_filter_and_all_entries()
        {
            _database.Save(new EventLogEntry { LoggedOn = new DateTime(2032, 4, 1, 8, 0, 0), EventName = "in the filter" },
                new EventLogEntry { LoggedOn = new DateTime(2032, 5, 1, 8, 0, 0), EventName = "out of the filter" });
            var services = ScreensHost.CreateServices(_database);
            var filterId = services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>().GetService<IEventLogProxyService>()
                .InsertFilter(new EventLogFilter { Name = "April 2032", TimeRangeStart = new DateTime(2032, 4, 1), TimeRangeEnd = new DateTime(2032, 4, 30) });
            var (_, list, box) = History<EventLogFilter>(services);
            // Choosing the filter narrows the list to its range, which the next check confirms
            // before Ctrl+Delete is pressed.
            box.EditValue = filterId;
            ScreensHost.Pump();
            Assert.DoesNotContain(list.EntriesOnView, e => e.EventName == "out of the filter");

            // The protected key handler is invoked through reflection on the box's inner ComboBox
            // with Ctrl+Delete.
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(ScreensHost.Find<ComboBox>(box), new object[] { new KeyEventArgs(Keys.Control | Keys.Delete) });
            ScreensHost.Pump();

            // The list's FilterId returns to 0 and the entry outside the filter's range is listed
            // again.
            Assert.Equal(0, list.FilterId);
            Assert.Contains(list.EntriesOnView, e => e.EventName == "out of the filter");
            list.FindForm().Close();
        }

        [Fact]
        public void A_right_click_on_an_event_log_column_header_shows_the_column_menu_and_not_the_lists_row_menu()
        {
            var (_, list, _) = History<EventLogViewLayout>(ScreensHost.CreateServices(_database));
            var grid = ScreensHost.Find<DevExpress.XtraGrid.GridControl>(list);
            // The grid's Table property is not public, so the inner DataGridView is read through
            // reflection.
            var table = (DataGridView)typeof(DevExpress.XtraGrid.GridControl).GetProperty("Table", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(grid);
            var menus = new List<DevExpress.XtraGrid.Views.Grid.GridMenuType>();
            ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).PopupMenuShowing += (s, e) => menus.Add(e.MenuType);

            // A point two pixels inside the header cell of the first column on screen; row index
            // -1 is the header row.
            var header = table.GetCellDisplayRectangle(table.FirstDisplayedScrollingColumnIndex, -1, false).Location + new System.Drawing.Size(2, 2);
            foreach (var raise in new[] { "OnMouseDown", "OnMouseUp" })
            {
                // Press and release of the right button are raised in that order through the
                // protected handlers.
                typeof(DataGridView).GetMethod(raise, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(table, new object[] { new MouseEventArgs(MouseButtons.Right, 1, header.X, header.Y, 0) });
            }
            ScreensHost.Pump();

            // The list's row menu is a private field of the base ListView, read through
            // reflection; its visibility is taken before it is hidden so a shown menu is not left
            // open.
            var rowMenu = (DevExpress.XtraBars.PopupMenu)typeof(Dratara.Presentation.WindowsForms.StandardView.Core.ListView)
                .GetField("popupMenu", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(list);
            var rowMenuShown = rowMenu.Visible;
            rowMenu.HidePopup();
            Assert.Equal(DevExpress.XtraGrid.Views.Grid.GridMenuType.Column, Assert.Single(menus));
            Assert.False(rowMenuShown);
            list.FindForm().Close();
        }
    }
}
