/*
 * Opens the calendar and schedule screens through their presenters and checks both what they
 * display and what they store. Dialog actions are registered with OnDialog before ShowDialog runs,
 * and document views are shown first and then located by control name. Two cases set static view
 * service caches and the schedule mode container. These caches are shared, so values are only
 * filled in where they are missing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Infrastructure.Data.Tests;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The screens of schedules, calendars and special events.
    /// </summary>
    public class SchedulesScreensTests : RegisteredScreensTests
    {
        public SchedulesScreensTests(MigratedDatabase database) : base(database)
        {
        }

        [Fact]
        public void A_calendar_added_through_its_dialog_is_renamed_through_the_edit_dialog()
        {
            var calendars = ServerProxy.GetService<ICalendarProxyService>();
            object added = null;
            object edited = null;
            OnDialog(dialog =>
            {
                Type(dialog, "txtName", "Holidays");
                Click(dialog, "btnOK");
            });
            var add = new CalendarAddViewPresenter(Services, null);
            // The add presenter keeps the new row's id in AddedRowId, which the edit dialog below
            // is opened with.
            add.ShowDialog(r => added = r, new AddViewParameters());

            Assert.Equal(AddViewDialogResult.Success, added);
            Assert.Equal("Holidays", calendars.GetById(add.AddedRowId).Name);

            OnDialog(dialog =>
            {
                Type(dialog, "txtName", "Public holidays");
                Click(dialog, "btnOK");
            });
            new CalendarEditViewPresenter(Services, null).ShowDialog(r => edited = r, new EditViewParameters { Id = add.AddedRowId });

            Assert.Equal(EditViewDialogResult.Success, edited);
            Assert.Equal("Public holidays", calendars.GetById(add.AddedRowId).Name);
        }

        [Fact]
        public void The_add_dialog_keeps_a_calendar_without_a_name_out_of_the_database()
        {
            var calendars = ServerProxy.GetService<ICalendarProxyService>();
            var before = calendars.GetAll().Count;
            var stillOpen = false;
            object result = null;
            OnDialog(dialog =>
            {
                // A name of a single space counts as no name.
                Type(dialog, "txtName", " ");
                Click(dialog, "btnOK");
                // OK is refused, so the dialog is still visible here; the state is captured before
                // Cancel closes it.
                stillOpen = dialog.Visible;
                Click(dialog, "btnCancel");
            });

            new CalendarAddViewPresenter(Services, null).ShowDialog(r => result = r, new AddViewParameters());

            Assert.True(stillOpen);
            Assert.Equal(AddViewDialogResult.Canceled, result);
            // The calendar count is unchanged, so the refused OK stored nothing.
            Assert.Equal(before, calendars.GetAll().Count);
        }

        [Fact]
        public void A_calendars_dates_view_opens_at_its_first_date()
        {
            var calendars = ServerProxy.GetService<ICalendarProxyService>();
            // Insert returns the new id, which GetById turns back into the entity that
            // AddCalendarEntry needs.
            var calendar = calendars.GetById(calendars.Insert(new Calendar { Name = "School holidays" }));
            calendars.AddCalendarEntry(calendar, new CalendarEntry { Date = new DateTime(2031, 5, 7), CalendarID = calendar.ID });

            var details = new CalendarEntryDetailsViewPresenter(Services, null);
            // The view is shown before ShowDetails loads the calendar's entries into it.
            details.ShowView(ShowMode.Document);
            details.ShowDetails(calendar.ID);
            var view = (Control)details.View;

            var navigator = Find<DateNavigator>(view, "dateNavigator");
            // The navigator opens on the calendar's only entry date rather than on today's date.
            Assert.Equal(new DateTime(2031, 5, 7), navigator.DateTime);

            // the toolbar's ">" shows the next year
            var year = navigator.StartDate.Year;
            ScreensHost.Find<DevExpress.XtraBars.BarDockControl>(view).Manager.Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => i.Caption == ">").PerformClick();
            // If the navigator starts in 2031, ">" moves its start to 2032-01-01.
            Assert.Equal(new DateTime(year + 1, 1, 1), navigator.StartDate);
            // The view may not sit in a form, hence the null check before Close.
            view.FindForm()?.Close();
        }

        [Fact]
        public void The_calendars_document_shows_the_focused_calendars_dates_in_its_tab()
        {
            // These caches are static and shared, so they are filled only when empty; the image
            // service is built from the look and feel service, so that one comes first.
            ViewServicesCache.LookAndFeelService = ViewServicesCache.LookAndFeelService ?? new Dratara.Application.Services.LookAndFeel.LookAndFeelService();
            ViewServicesCache.SystemImageService = ViewServicesCache.SystemImageService ?? new Services.Images.VisoImageService(ViewServicesCache.LookAndFeelService);
            var calendars = ServerProxy.GetService<ICalendarProxyService>();
            var calendar = calendars.GetById(calendars.Insert(new Calendar { Name = "Bank holidays" }));
            calendars.AddCalendarEntry(calendar, new CalendarEntry { Date = new DateTime(2032, 8, 9), CalendarID = calendar.ID });

            var document = new CalendarMasterDetailsViewPresenter(Services, null);
            // The document is opened on this calendar's id.
            document.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = calendar.ID });
            FocusRow((Control)document.ListPresenter.View, "Bank holidays");
            // The master-details view hands out its dates tab by the tab view's interface type.
            var dates = (Control)((Dratara.Application.Views.StandardView.Core.IMasterDetailsView)document.View).GetChildView(typeof(Racs.Application.Views.StandardView.ICalendarEntryDetailsView));

            // The tab follows the focused row and shows that calendar's entry date.
            Assert.Equal(new DateTime(2032, 8, 9), Find<DateNavigator>(dates, "dateNavigator").DateTime);
            dates.FindForm()?.Close();
        }

        [Fact]
        public void The_schedule_add_dialog_offers_the_authentication_policies_added_since_login()
        {
            // the schedule modes as read at login
            Racs.Application.Services.Data.Cache.ScheduleModeContainer.Init(ServerProxy.GetService<ITimeAttendanceModeProxyService>(),
                ServerProxy.GetService<IAuthenticationPolicyProxyService>(), ServerProxy.GetService<ICompositeCommandProxyService>());
            // The policy is saved after the container was initialised, so it is missing from what
            // Init read.
            Database.Save(new AuthenticationPolicy { Name = "Card since login", Enabled = true });
            string[] offered = null;
            OnDialog(dialog =>
            {
                offered = ((System.Collections.Generic.IEnumerable<Dratara.Domain.Common.Enumeration.ScheduleModeValue>)Find<DevExpress.XtraEditors.LookUpEdit>(dialog, "lueScheduleDefault").Properties.DataSource)
                    .Select(v => v.Name).ToArray();
                Click(dialog, "btnCancel");
            });

            new ScheduleAddViewPresenter(Services, null).ShowDialog(r => { }, new AddViewParameters());

            // The dialog lists the new policy, so its modes are not limited to those read at Init.
            Assert.Contains("Card since login", offered);
        }
    }
}
