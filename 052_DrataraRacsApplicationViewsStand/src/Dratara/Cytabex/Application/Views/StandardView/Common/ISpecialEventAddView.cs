/*
 * Special event creation contract. The caller fills calendars, mode values and a schedule type,
 * then switches between calendar list and new entry controls, date and date range controls, and
 * range or moment time value editors as the handler reports type changes. The entered values are
 * read back through the getters.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using System;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface ISpecialEventAddView : IAddView, ISpecialEventAddViewLocalizableElements
    {
        ISpecialEventAddViewEvents EventsHandler
        {
            get;
            set;
        }

        void FillControls(Calendar[] calendars, IList<ScheduleModeValue> scheduleModeValues, int scheduleType);
        /// <summary>
        /// FillName is separate from FillControls, so the default name can be pushed in on its own
        /// call.
        /// </summary>
        void FillName(string defaultName);

        void SchowCalendarListControl();
        void ShowNewCalendarEntryCreationControl();

        void ShowTimeRangeTimeValuesEditView();
        void ShowTimeMomentTimeValuesEditView(int scheduleType);

        void ShowDateControls();
        void ShowDateRangeControls();

        /// <summary>
        /// These take no arguments, so the view works out visibility from its own current special
        /// event type and calendar entry type.
        /// </summary>
        void SetControlVisibilityAccordingToSpecialEventType();
        void SetControlVisibilityAccordingToCalendarEntryType();

        string SpecialEventName { get; }
        byte EventPriority { get; }
        SpecialEventTimeValue[] TimeValues { get; }
        byte SpecialEventType { get; }

        int CalendarId { get; }
        byte CalendarEntryType { get; }
        /// <summary>
        /// Date, StartDate and EndDate are all nullable, so each read must handle a missing value.
        /// </summary>
        DateTime? Date { get; }
        DateTime? StartDate { get; }
        DateTime? EndDate { get; }
        string WeekNDay { get; }
    }
}
