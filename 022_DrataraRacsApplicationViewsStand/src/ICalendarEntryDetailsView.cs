/*
 * Declares a details panel that shows calendar entries passed in as an array. It has no
 * localizable members or getters, only FillControls and the test command.
 */
namespace Dratara.Racs.Application.Views.StandardView {
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Common.Entities;


    public interface ICalendarEntryDetailsViewEvents : IDetailsViewEvents {
        void OnTestCommand();
    }

    public interface ICalendarEntryDetailsView : IDetailsView {

        new ICalendarEntryDetailsViewEvents EventsHandler {
            get;
            set;
        }

        void FillControls(CalendarEntry[] calendarEntries);
    }
}
