/*
 * Special event edit contract, matching the add view except that FillControls takes an existing
 * SpecialEvent, calendars arrive through a separate FillCalendars call, FillName is absent and
 * LockCalendarSelection is added.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using System;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface ISpecialEventEditView : IEditView, ISpecialEventEditViewLocalizableElements
    {
        ISpecialEventEditViewEvents EventsHandler
        {
            get;
            set;
        }

        void FillControls(SpecialEvent specialEvent, IList<ScheduleModeValue> scheduleModeValues, int scheduleType);
        /// <summary>
        /// FillCalendars takes a concrete List rather than IList or an array, so callers must pass
        /// a List&lt;Calendar&gt;.
        /// </summary>
        void FillCalendars(List<Calendar> calendars);

        /// <summary>
        /// Named ShowCalendarListControl here and SchowCalendarListControl on the add view, so code
        /// targeting both must call each by its own name.
        /// </summary>
        void ShowCalendarListControl();
        void ShowNewCalendarEntryCreationControl();

        void ShowTimeRangeTimeValuesEditView();
        void ShowTimeMomentTimeValuesEditView(int scheduleType);

        void ShowDateControls();
        void ShowDateRangeControls();

        void SetControlVisibilityAccordingToSpecialEventType();
        void SetControlVisibilityAccordingToCalendarEntryType();

        /// <summary>
        /// Takes no arguments, so the view decides how its own calendar controls are locked.
        /// </summary>
        void LockCalendarSelection();

        string SpecialEventName { get; }
        byte EventPriority { get; }
        SpecialEventTimeValue[] TimeValues { get; }
        byte SpecialEventType { get; }

        int CalendarId { get; }
        byte CalendarEntryType { get; }
        /// <summary>
        /// Nullable dates, read back the same way as on the add view.
        /// </summary>
        DateTime? Date { get; }
        DateTime? StartDate { get; }
        DateTime? EndDate { get; }
        string WeekNDay { get; }
    }
}
