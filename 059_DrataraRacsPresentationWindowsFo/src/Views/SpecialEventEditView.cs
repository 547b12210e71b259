// The plainest working form of the special event edit dialog, which no file holds (see SpecialEventPlainEditView).
using System.Collections.Generic;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An existing special event of a schedule; its calendar stays.</summary>
    public class SpecialEventEditView : SpecialEventPlainEditView, ISpecialEventEditView
    {
        /// <summary>
        /// Typed view of the base handler; it is null when the handler is not
        /// ISpecialEventEditViewEvents, and the Raise overrides below then raise nothing.
        /// </summary>
        public new ISpecialEventEditViewEvents EventsHandler
        {
            get => base.EventsHandler as ISpecialEventEditViewEvents;
            set => base.EventsHandler = value;
        }

        protected override void RaiseSpecialEventTypeChanged() => EventsHandler?.OnSpecialEventTypeChanged();
        protected override void RaiseCalendarEntryTypeChanged() => EventsHandler?.OnCalendarEntryTypeChanged();
        protected override void RaiseEditTimeValuesViewShowing() => EventsHandler?.OnEditTimeValuesViewShowing();

        /// <summary>
        /// Keeps the mode value codes for the time values caption, then shows the stored event in
        /// every field; its calendar is picked by ID from the calendar list, which FillCalendars
        /// fills.
        /// </summary>
        public void FillControls(SpecialEvent specialEvent, IList<ScheduleModeValue> scheduleModeValues, int scheduleType)
        {
            FillValues(scheduleModeValues);
            ShowEvent(specialEvent);
        }

        public void FillCalendars(List<Calendar> calendars) => FillCalendarList(calendars);

        /// <summary>
        /// Disables the calendar and the kind of days, so an edited event keeps both; the entry
        /// type and the date rows stay editable.
        /// </summary>
        public void LockCalendarSelection()
        {
            calendar.Enabled = false;
            specialEventType.Enabled = false;
        }
    }
}
