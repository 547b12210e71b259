/*
 * Declares the editor for a calendar's entries. Entries go in as an array through FillControls and
 * come back out as a List through CalendarEntries, so the caller collects the edited set after the
 * user is done.
 */
namespace Dratara.Racs.Application.Views.StandardView {
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Common.Entities;
    using System.Collections.Generic;


    /// <summary>
    /// Captions for the two popup menu items, the information label and the import-holidays button
    /// are set here, and none of them can be read back.
    /// </summary>
    public interface ICalendarEntryEditViewLocalizableElements {
        string PopupMenuItemSelectDatesText { set; }
        string PopupMenuItemUnselectDatesText { set; }
        string LabelInformation {set;}
        string ImportHolidaysButtonText { set; }
    }

    public interface ICalendarEntryEditViewEvents : IEditViewEvents {
        void OnTestCommand();
    }

    public interface ICalendarEntryEditView : IEditView,
                                                   ICalendarEntryEditViewLocalizableElements {

        new ICalendarEntryEditViewEvents EventsHandler {
            get;
            set;
        }

        void FillControls(CalendarEntry[] calendarEntries);
        /// <summary>
        /// Returns a List rather than the array that FillControls accepts.
        /// </summary>
        List<CalendarEntry> CalendarEntries { get; }
    }
}
