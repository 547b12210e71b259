/*
 * Drives the schedule screens end to end against a migrated database, the way a user would. Each
 * test seeds data through a database context or the schedule proxy service, then opens a presenter
 * as a dialog or document. It fills controls found by name, then checks both the visible text and
 * what the proxy services read back. Dialog handlers are registered with OnDialog before the call
 * that opens the dialog, and every document's form is closed at the end of the test.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Domain.Common.Entities;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>The first commit's views that show or choose schedules.</summary>
    public class ScheduleViewsTests : RegisteredScreensTests
    {
        /// <summary>
        /// The MigratedDatabase fixture goes straight to the base class, which supplies Database,
        /// Services, ServerProxy and the find, click and focus helpers used below.
        /// </summary>
        public ScheduleViewsTests(MigratedDatabase database) : base(database)
        {
        }

        [Fact]
        public void The_door_mode_schedule_chosen_in_a_doors_edit_dialog_is_stored()
        {
            // Type is stored as a byte, so the enum value is cast.
            var schedule = new Schedule { Name = "Office door mode", Type = (byte)ScheduleType.AuthenticationPolicyBased };
            // The door is saved together with a new controller and network, all in one graph.
            var door = new AccessDoor { Name = "Front door", KeypadShortcut = 0, AccessController = new AccessController { Name = "Front", Network = new Network { Name = "Front LAN" } } };
            using (var context = Database.ContextFactory.Create())
            {
                // SaveChanges gives schedule and door their IDs, which are read after the context
                // is disposed.
                context.AddRange(schedule, door);
                context.SaveChanges();
            }
            object result = null;
            // Registered before ShowDialog, because the dialog opens inside that call and this
            // handler is what fills it and presses OK.
            OnDialog(dialog =>
            {
                // The look-up edit takes the schedule's key, not its name, as EditValue.
                Find<LookUpEdit>(dialog, "lueDoorModeSchedule").EditValue = schedule.ID;
                Click(dialog, "btnOK");
            });

            // The callback stores the dialog result, so the first assertion can see whether the
            // dialog reported Success.
            new AccessDoorEditViewPresenter(Services, null).ShowDialog(r => result = r, new EditViewParameters { Id = door.ID });

            Assert.Equal(EditViewDialogResult.Success, result);
            // Reads the door back through the proxy service rather than the dialog, so this proves
            // the choice was saved.
            Assert.Equal(schedule.ID, ServerProxy.GetService<IAccessDoorProxyService>().GetById(door.ID).DoorModeScheduleId);
        }
    
        [Fact]
        public void The_schedules_document_shows_the_focused_schedules_exceptions_in_its_tab()
        {
            // Fills the static cache only when it is empty, so an instance set by an earlier test
            // is kept.
            ViewServicesCache.LookAndFeelService = ViewServicesCache.LookAndFeelService ?? new LookAndFeelService();
            ViewServicesCache.SystemImageService = ViewServicesCache.SystemImageService ?? new VisoImageService(ViewServicesCache.LookAndFeelService);
            var schedules = ServerProxy.GetService<IScheduleProxyService>();
            var id = schedules.Insert(new Schedule { Name = "Weekend" });
            // Every schedule, including any already in the database, gets one event; the new
            // Weekend schedule then has exactly one.
            foreach (var schedule in schedules.GetAll())
            {
                schedules.AssignSpecialEvent(schedule.ID, new SpecialEvent { Name = "Easter", ScheduleID = schedule.ID });
            }

            var document = new ScheduleMasterDetailsViewPresenter(Services, null);
            // Opening by Id makes Weekend the schedule whose details are shown.
            document.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = id });

            // The exceptions tab is fetched by its view interface and cast to a WinForms control
            // so its grid rows can be counted.
            var exceptions = (Control)((Dratara.Application.Views.StandardView.Core.IMasterDetailsView)document.View).GetChildView(typeof(Dratara.Cytabex.Application.Views.StandardView.Common.ISpecialEventListView));
            // One row, the Easter event given to Weekend above.
            Assert.Equal(1, RowCount(exceptions));
            exceptions.FindForm().Close();
        }

        [Fact]
        public void The_schedules_document_shows_the_focused_schedules_week_in_its_tab()
        {
            ViewServicesCache.LookAndFeelService = ViewServicesCache.LookAndFeelService ?? new LookAndFeelService();
            ViewServicesCache.SystemImageService = ViewServicesCache.SystemImageService ?? new VisoImageService(ViewServicesCache.LookAndFeelService);
            var schedules = ServerProxy.GetService<IScheduleProxyService>();
            var schedule = new Schedule { Name = "Office week" };
            // Insert returns the new key; it is written back because UpdateWeeklySchedule takes
            // the schedule object.
            schedule.ID = schedules.Insert(schedule);
            // Only the time of day counts: the 8:00 to 16:00 range with value 1 is expected to
            // show as 08:00-16:00=1.
            schedules.UpdateWeeklySchedule(schedule, new[] { new DailySchedule { DayOfWeek = 0, TimeValues = new[]
                { new DailyScheduleTimeValue { StartTime = new System.DateTime(2026, 1, 1, 8, 0, 0), EndTime = new System.DateTime(2026, 1, 1, 16, 0, 0), Value = 1 } } } }, false);

            var document = new ScheduleMasterDetailsViewPresenter(Services, null);
            document.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = schedule.ID });

            FocusRow((Control)document.ListPresenter.View, "Office week");
            var week = (Control)((Dratara.Application.Views.StandardView.Core.IMasterDetailsView)document.View).GetChildView(typeof(Dratara.Cytabex.Application.Views.StandardView.Common.IScheduleWeeklyScheduleDetailsView));
            // Contains, not Equal, since the label may hold more than this one range.
            Assert.Contains("08:00-16:00=1", Find<LabelControl>(week, "lblDetails").Text);
            week.FindForm().Close();
        }

        [Fact]
        public void The_schedules_documents_weekly_schedule_tabs_edit_opens_the_week_editor_of_the_focused_schedule()
        {
            var schedules = ServerProxy.GetService<IScheduleProxyService>();
            var schedule = new Schedule { Name = "Porter week" };
            schedule.ID = schedules.Insert(schedule);
            // A separate service set on the same database, with a command manager and a command
            // target manager added; the shared Services stays unchanged.
            var services = ScreensHost.CreateServices(Database);
            services.AddService<Dratara.Application.Commands.CommandManager.ICommandManager>(new Dratara.Application.Commands.CommandManager.CommandManager(services));
            services.AddService<Dratara.Application.Commands.CommandTargetManager.ICommandTargetManager>(new Dratara.Application.Commands.CommandTargetManager.CommandTargetManager(services));

            var document = new ScheduleMasterDetailsViewPresenter(services, null);
            document.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = schedule.ID });
            FocusRow((Control)document.ListPresenter.View, "Porter week");
            var view = (Dratara.Racs.Presentation.WindowsForms.Views.ScheduleMasterDetailsView)document.View;
            // Switches to the second tab page, index 1, then lets queued window messages run
            // before the child view is looked up.
            view.TabGroup.SelectedTabPageIndex = 1;
            ScreensHost.Pump();
            var week = (Control)view.GetChildView(typeof(Dratara.Cytabex.Application.Views.StandardView.Common.IScheduleWeeklyScheduleDetailsView));
            // RunDialog clicks the toolbar's edit button and answers the dialog it opens; its
            // result is kept in edited.
            var edited = ScreensHost.RunDialog(() => ScreensHost.Find<Dratara.Presentation.WindowsForms.StandardView.Core.DetailControlToolbar>(week).btnEdit.PerformClick(), dialog =>
            {
                // The week had no days before, so afterwards the stored week must hold a single
                // day with this one range.
                Find<TextBox>(dialog, "Day2").Text = "07:00-15:00=1";
                Click(dialog, "btnOK");
            });
            // The label is read before the form closes, so it shows the week as refreshed after
            // the edit.
            var shown = Find<LabelControl>(week, "lblDetails").Text;
            week.FindForm().Close();

            Assert.True(edited);
            Assert.Equal("07:00-15:00=1", schedules.GetWeeklySchedule(schedule.ID).Single().TimeValues.Single().Format());
            Assert.Contains("07:00-15:00=1", shown);
        }

        [Fact]
        public void The_schedules_document_lists_a_special_events_hours_as_its_edit_dialog_changed_them_and_copies_the_schedule_with_its_week_and_those_hours()
        {
            var schedules = ServerProxy.GetService<IScheduleProxyService>();
            var schedule = new Schedule { Name = "Front desk" };
            schedule.ID = schedules.Insert(schedule);
            schedules.UpdateWeeklySchedule(schedule, new[] { new DailySchedule { DayOfWeek = 0, TimeValues = new[]
                { new DailyScheduleTimeValue { StartTime = new System.DateTime(2026, 1, 1, 8, 0, 0), EndTime = new System.DateTime(2026, 1, 1, 16, 0, 0), Value = 1 } } } }, false);
            // The event starts with one range, 10:00 to 12:00, which the edit dialog below
            // replaces.
            var eventId = schedules.AssignSpecialEvent(schedule.ID, new SpecialEvent { Name = "Stocktaking", SpecialEventType = 1, CalendarEntryType = 1, StartDate = new System.DateTime(2027, 12, 31),
                EndDate = new System.DateTime(2028, 1, 1), TimeValues = { new SpecialEventTimeValue { StartTime = new System.DateTime(2026, 1, 1, 10, 0, 0), EndTime = new System.DateTime(2026, 1, 1, 12, 0, 0), Value = 1 } } });
            OnDialog(dialog =>
            {
                // Two ranges, one per line; the second ends at 00:00, and the list is expected to
                // join them with a comma.
                Find<TextBox>(dialog, "TimeValues").Text = "09:00-11:00=1\r\n13:00-00:00=1";
                Click(dialog, "btnOK");
            });
            new SpecialEventEditViewPresenter(Services, null).ShowDialog(r => { }, new EditViewParameters { Id = eventId });

            var document = new ScheduleMasterDetailsViewPresenter(Services, null);
            document.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = schedule.ID });
            FocusRow((Control)document.ListPresenter.View, "Front desk");
            var exceptions = (Control)((Dratara.Application.Views.StandardView.Core.IMasterDetailsView)document.View).GetChildView(typeof(Dratara.Cytabex.Application.Views.StandardView.Common.ISpecialEventListView));
            // The column caption is matched exactly as spelled here.
            Assert.Equal(new[] { "09:00-11:00=1, 13:00-00:00=1" }, ScreensHost.Column(exceptions, "Formated Time Values"));

            ((ScheduleListViewPresenter)document.ListPresenter).OnAddBaseOnCommand();
            // The copy keeps the name, so it is told apart from the source only by its different
            // ID.
            var copy = schedules.GetAll().Single(s => s.Name == "Front desk" && s.ID != schedule.ID);
            Assert.Equal("08:00-16:00=1", schedules.GetWeeklySchedule(copy.ID).Single().TimeValues.Single().Format());
            Assert.Equal("09:00-11:00=1, 13:00-00:00=1", schedules.GetSpecialEventById(copy.Exceptions.Single().ID).FormatedTimeValues);
            // The source's week must be unchanged after the copy.
            Assert.Equal("08:00-16:00=1", schedules.GetWeeklySchedule(schedule.ID).Single().TimeValues.Single().Format());
            exceptions.FindForm().Close();
        }

        [Fact]
        public void A_schedule_added_with_its_dates_left_not_limited_shows_their_null_text_in_the_list_and_its_details()
        {
            object added = null;
            OnDialog(dialog =>
            {
                Type(dialog, "txtScheduleName", "Open ended");
                Click(dialog, "btnOK");
            });
            // Only the name is typed, so both date fields are left at their defaults.
            new ScheduleAddViewPresenter(Services, null).ShowDialog(r => added = r, new AddViewParameters());

            var document = new ScheduleMasterDetailsViewPresenter(Services, null);
            // All schedules are listed, and the new one is then focused by name.
            document.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            var list = (Control)document.ListPresenter.View;
            FocusRow(list, "Open ended");
            var grid = Find<DevExpress.XtraGrid.GridControl>(list, "gridControl");
            // The focused row is taken from the DataGridView inside the grid control.
            var row = grid.Controls.OfType<DataGridView>().Single().CurrentRow;
            // Columns are looked up in the grid view by field name and then matched to cells named
            // column plus that field name.
            var dates = new[] { "StartDate", "EndDate" }.Select(f => ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).Columns[f]).ToArray();
            // Convert.ToString turns a null formatted value into an empty string, which matches
            // the empty string used when NullText is null.
            var shown = dates.Select(c => System.Convert.ToString(row.Cells["column" + c.FieldName].FormattedValue)).ToArray();
            var details = Find<LabelControl>((Control)((Dratara.Application.Views.StandardView.Core.IMasterDetailsView)document.View).GetChildView(typeof(Dratara.Cytabex.Application.Views.StandardView.Common.IScheduleDetailsView)), "lblDetails").Text;
            list.FindForm().Close();

            Assert.Equal(AddViewDialogResult.Success, added);
            // the list's cells show their date editors' null text, the details no least date
            Assert.Equal(dates.Select(c => c.ColumnEdit.NullText ?? string.Empty), shown);
            // An unset date must not be shown as DateTime.MinValue in the details text.
            Assert.DoesNotContain(System.DateTime.MinValue.ToShortDateString(), details);
        }
    }
}
