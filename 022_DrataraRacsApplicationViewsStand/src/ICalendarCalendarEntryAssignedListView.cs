/*
 * Declares the list of calendar entries assigned to a calendar. Rows arrive as an array through
 * FillControls, and the only event added to the base assigned-list events is the test command.
 */
namespace Dratara.Racs.Application.Views.StandardView {
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Common.Entities;

    public interface ICalendarCalendarEntryAssignedListViewEvents : IAssignedListViewEvents {
        void OnTestCommand();
    }

    public interface ICalendarCalendarEntryAssignedListView : IAssignedListView {
        new ICalendarCalendarEntryAssignedListViewEvents EventsHandler {
            get;
            set;
        }


        void FillControls(CalendarEntry[] calendarEntries);
    }
}
