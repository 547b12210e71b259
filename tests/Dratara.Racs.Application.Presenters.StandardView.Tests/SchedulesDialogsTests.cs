/*
 * Drives the schedule and calendar dialogs the way a user would, then reads the database back to
 * check what was stored. In each case the dialog's actions are registered with OnDialog first, the
 * presenter's ShowDialog then opens the dialog, and the assertions run on the result callback and
 * on the proxy services. The special event is added and then edited through two dialogs that share
 * its AddedRowId. Two schedules and a door are built so the door's lookup can be read after one
 * schedule is renamed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>The plain dialogs of a schedule's special events and a calendar's dates, through their presenters.</summary>
    public class SchedulesDialogsTests : RegisteredScreensTests
    {
        public SchedulesDialogsTests(MigratedDatabase database) : base(database)
        {
        }

        [Fact]
        public void A_special_event_typed_in_its_dialog_is_stored_with_its_date_range_and_time_values_and_edited_in_the_other()
        {
            var schedules = ServerProxy.GetService<IScheduleProxyService>();
            var scheduleId = schedules.Insert(new Schedule { Name = "Office hours" });
            // The result callbacks write into these locals, so the assertions can only read them
            // after ShowDialog has returned.
            object added = null, edited = null;
            OnDialog(dialog =>
            {
                Find<TextBox>(dialog, "Name").Text = "Inventory";
                Find<ComboBox>(dialog, "SpecialEventType").SelectedIndex = 1;
                Find<ComboBox>(dialog, "CalendarEntryType").SelectedIndex = 1;
                // With the chosen entry type the single-date picker is hidden, so the range
                // pickers are the ones to fill.
                Assert.False(Find<DateTimePicker>(dialog, "Date").Visible);
                Find<DateTimePicker>(dialog, "StartDate").Value = new DateTime(2027, 3, 1);
                // Setting Checked after Value marks each optional picker as set; an unchecked
                // picker leaves its date out.
                Find<DateTimePicker>(dialog, "StartDate").Checked = true;
                Find<DateTimePicker>(dialog, "EndDate").Value = new DateTime(2027, 3, 3);
                Find<DateTimePicker>(dialog, "EndDate").Checked = true;
                // Each line of the box is one time value, so the CRLF splits the text into two
                // values.
                Find<TextBox>(dialog, "TimeValues").Text = "07:30-12:00=1\r\n12:00-15:00=0";
                Click(dialog, "btnOK");
            });
            var add = new SpecialEventAddViewPresenter(Services, null);
            add.ShowDialog(r => added = r, new AddViewParameters { Id = scheduleId });

            Assert.Equal(AddViewDialogResult.Success, added);
            var stored = schedules.GetSpecialEventById(add.AddedRowId);
            Assert.Equal(new DateTime(2027, 3, 3), stored.EndDate);
            // With this entry type no calendar is stored for the event.
            Assert.Null(stored.CalendarID);
            // The two typed lines come back joined by a comma and a space, giving "07:30-12:00=1,
            // 12:00-15:00=0".
            Assert.Equal("07:30-12:00=1, 12:00-15:00=0", stored.FormatedTimeValues);

            OnDialog(dialog =>
            {
                // Line breaks are normalised to CRLF so the comparison doesn't depend on the
                // platform's newline.
                Assert.Equal("07:30-12:00=1\r\n12:00-15:00=0", Find<TextBox>(dialog, "TimeValues").Text.Replace(Environment.NewLine, "\r\n"));
                Find<NumericUpDown>(dialog, "EventPriority").Value = 5;
                Click(dialog, "btnOK");
            });
            new SpecialEventEditViewPresenter(Services, null).ShowDialog(r => edited = r, new EditViewParameters { Id = add.AddedRowId });

            Assert.Equal(EditViewDialogResult.Success, edited);
            Assert.Equal(5, schedules.GetSpecialEventById(add.AddedRowId).EventPriority);
            // Only the priority was changed in the edit dialog, so the unchanged start date shows
            // the other stored fields survive the save.
            Assert.Equal(new DateTime(2027, 3, 1), schedules.GetSpecialEventById(add.AddedRowId).StartDate);
        }

        [Fact]
        public void The_days_selected_in_a_calendars_dates_dialog_become_its_entries()
        {
            var calendars = ServerProxy.GetService<ICalendarProxyService>();
            var id = calendars.Insert(new Calendar { Name = "Bank holidays" });
            object result = null;
            OnDialog(dialog =>
            {
                // The navigator is searched for through nested controls by name, and Single fails
                // if there is not exactly one.
                var navigator = dialog.Controls.Find("Dates", true).OfType<DateNavigator>().Single();
                navigator.Selection.Add(new DateTime(2027, 12, 24));
                navigator.Selection.Add(new DateTime(2027, 12, 26));
                Click(dialog, "btnOK");
            });

            new CalendarEntryEditViewPresenter(Services, null).ShowDialog(r => result = r, new EditViewParameters { Id = id });

            Assert.Equal(EditViewDialogResult.Success, result);
            // The stored entries are ordered by date before comparing, because the service's
            // return order is not part of the check.
            Assert.Equal(new[] { new DateTime(2027, 12, 24), new DateTime(2027, 12, 26) }, calendars.GetCalendarEntries(id).Select(e => e.Date.Value).OrderBy(d => d));
        }

        [Fact]
        public void The_time_values_typed_for_a_day_in_a_schedules_week_dialog_are_stored_for_that_day()
        {
            var schedules = ServerProxy.GetService<IScheduleProxyService>();
            var id = schedules.Insert(new Schedule { Name = "Cleaning" });
            object result = null;
            OnDialog(dialog =>
            {
                // The box named Day2 is the one whose values end up under DayOfWeek 2.
                Find<TextBox>(dialog, "Day2").Text = "06:00-08:00=1";
                Click(dialog, "btnOK");
            });

            new ScheduleWeeklyScheduleEditViewPresenter(Services, null).ShowDialog(r => result = r, new EditViewParameters { Id = id });

            Assert.Equal(EditViewDialogResult.Success, result);
            // Single proves that only the day with typed values was stored.
            var day = schedules.GetWeeklySchedule(id).Single();
            Assert.Equal(2, day.DayOfWeek);
            Assert.Equal("06:00-08:00=1", day.TimeValues.Single().Format());
        }

        [Fact]
        public void A_schedules_week_with_time_values_is_changed_in_its_week_dialog_and_deleted_with_the_schedule()
        {
            var schedules = ServerProxy.GetService<IScheduleProxyService>();
            var id = schedules.Insert(new Schedule { Name = "Guards" });
            // A separate service provider keeps the errors read back below limited to these two
            // dialog runs.
            var services = ScreensHost.CreateServices(Database);
            object result = null;
            // The dialog is opened twice on the same schedule, so the second save must replace the
            // first week rather than add to it.
            foreach (var week in new[] { "06:00-08:00=1", "07:00-09:00=1" })
            {
                ScreensHost.RunDialog(() => new ScheduleWeeklyScheduleEditViewPresenter(services, null).ShowDialog(r => result = r, new EditViewParameters { Id = id }), dialog =>
                {
                    Find<TextBox>(dialog, "Day2").Text = week;
                    Click(dialog, "btnOK");
                    // Closing after OK ends each pass's dialog before the next pass opens one.
                    dialog.Close();
                });
            }

            Assert.Equal(EditViewDialogResult.Success, result);
            Assert.Empty(ScreensHost.Errors(services));
            // One day with one value, and that value is the second pass's, shows the first week
            // was replaced.
            Assert.Equal("07:00-09:00=1", schedules.GetWeeklySchedule(id).Single().TimeValues.Single().Format());

            // Deleting a schedule that still has a stored week must remove it.
            schedules.Delete(schedules.GetById(id), false, false);
            Assert.DoesNotContain(schedules.GetAll(), s => s.ID == id);
        }

        [Fact]
        public void A_doors_edit_dialog_offers_the_schedules_added_one_renamed_in_its_edit_dialog_under_its_new_name()
        {
            var schedules = ServerProxy.GetService<IScheduleProxyService>();
            // No display name is given here, yet the door's lookup still lists this schedule as
            // "Day shift".
            var day = schedules.Insert(new Schedule { Name = "Day shift", Type = (byte)ScheduleType.AuthenticationPolicyBased });
            // its display name stored at the add, as the name then
            var night = schedules.Insert(new Schedule { Name = "Night shift", DisplayName = "Night shift", Type = (byte)ScheduleType.AuthenticationPolicyBased });
            // The door is saved together with a new controller and network built inline.
            var door = new AccessDoor { Name = "Shift door", KeypadShortcut = 0, AccessController = new AccessController { Name = "Shifts", Network = new Network { Name = "Shifts LAN" } } };
            using (var context = Database.ContextFactory.Create())
            {
                context.Add(door);
                // After SaveChanges the door has its ID, which the door's edit dialog is opened
                // with.
                context.SaveChanges();
            }
            OnDialog(dialog =>
            {
                Find<Control>(dialog, "txtScheduleName").Text = "Late shift";
                Click(dialog, "btnOK");
            });
            // Renaming through txtScheduleName to "Late shift" must also change what other dialogs
            // show for this schedule.
            new ScheduleEditViewPresenter(Services, null).ShowDialog(r => { }, new EditViewParameters { Id = night });

            string[] offered = null;
            OnDialog(dialog =>
            {
                var modes = (System.Collections.IEnumerable)Find<DevExpress.XtraEditors.LookUpEdit>(dialog, "lueDoorModeSchedule").Properties.DataSource;
                // The database is shared, so only the two schedules inserted here are picked out,
                // kept in the lookup's own order.
                offered = modes.Cast<Schedule>().Where(s => s.ID == day || s.ID == night).Select(s => s.DisplayName).ToArray();
                // The door dialog is closed without OK, so nothing about the door is saved.
                dialog.Close();
            });
            new AccessDoorEditViewPresenter(Services, null).ShowDialog(r => { }, new EditViewParameters { Id = door.ID });

            // "Late shift" appears instead of the stored display name "Night shift", so the rename
            // replaced it.
            Assert.Equal(new[] { "Day shift", "Late shift" }, offered);
        }

        [Fact]
        public void The_calendar_chosen_in_its_choice_dialog_is_the_presenters_calendar()
        {
            var id = ServerProxy.GetService<ICalendarProxyService>().Insert(new Calendar { Name = "School holidays" });
            var presenter = new CalendarSelectViewPresenter(Services, null);
            object result = null;
            OnDialog(dialog =>
            {
                var table = dialog.Controls.Find("gridControl", true).SelectMany(g => g.Controls.OfType<DataGridView>()).Single();
                // The row is found by any cell holding the calendar's name, because the column
                // layout is not relied on.
                var row = table.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.Value, "School holidays")));
                // Clearing first leaves the named row as the only selected one.
                table.ClearSelection();
                // The current cell is set inside the chosen row so the grid's focus and selection
                // point at the same row.
                table.CurrentCell = row.Cells[row.Cells.Count - 1];
                row.Selected = true;
                Click(dialog, "btnOK");
            });

            presenter.ShowDialog(r => result = r, new AssignViewParameters());

            Assert.Equal(AssignViewDialogResult.Success, result);
            // After OK the presenter exposes the chosen calendar's id.
            Assert.Equal(id, presenter.CalendarId);
        }
    }
}
