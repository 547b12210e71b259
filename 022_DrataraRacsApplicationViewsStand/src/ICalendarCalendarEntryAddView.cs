/*
 * Describes a form for adding a calendar entry. FillControls takes no arguments, and the caller
 * reads the entry type, the nullable dates and WeekNDay back once input is done.
 * OnCalendarEntryTypeChanged tells the presenter each time the type selection changes.
 */
namespace Dratara.Racs.Application.Views.StandardView {
    using Dratara.Application.Views.StandardView.Core;
    using System;

    public interface ICalendarCalendarEntryAddViewEvents : IAddViewEvents {
        void OnTestCommand();
        void OnCalendarEntryTypeChanged();
    }

    public interface ICalendarCalendarEntryAddView : IAddView {

        new ICalendarCalendarEntryAddViewEvents EventsHandler {
            get;
            set;
        }

        void FillControls();
        /// <summary>
        /// Exposed as a byte, so the type is a small numeric code rather than an enum.
        /// </summary>
        byte CalendarEntryType { get; }
        DateTime? Date { get; }
        DateTime? StartDate { get; }
        DateTime? EndDate { get; }
        string WeekNDay { get; }

    }
}
