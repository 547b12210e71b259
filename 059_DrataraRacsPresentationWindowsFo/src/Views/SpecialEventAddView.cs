// The plainest working form of the special event add dialog, which no file holds (see SpecialEventPlainEditView).
using System.Collections.Generic;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Domain.Common.Enumeration;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new special event of a schedule.</summary>
    public class SpecialEventAddView : SpecialEventPlainEditView, ISpecialEventAddView
    {
        /// <summary>
        /// Hides the base handler behind the add dialog's interface; the as cast yields null for a
        /// handler of another type, so the Raise overrides below then raise nothing.
        /// </summary>
        public new ISpecialEventAddViewEvents EventsHandler
        {
            get => base.EventsHandler as ISpecialEventAddViewEvents;
            set => base.EventsHandler = value;
        }

        protected override void RaiseSpecialEventTypeChanged() => EventsHandler?.OnSpecialEventTypeChanged();
        protected override void RaiseCalendarEntryTypeChanged() => EventsHandler?.OnCalendarEntryTypeChanged();
        protected override void RaiseEditTimeValuesViewShowing() => EventsHandler?.OnEditTimeValuesViewShowing();

        /// <summary>
        /// Fills the calendar choice list and keeps the mode value codes that the time values
        /// caption shows later.
        /// </summary>
        public void FillControls(Calendar[] calendars, IList<ScheduleModeValue> scheduleModeValues, int scheduleType)
        {
            FillCalendarList(calendars);
            FillValues(scheduleModeValues);
        }

        /// <summary>
        /// Prefills the name box; the user can still change it before it is read back.
        /// </summary>
        public void FillName(string defaultName) => name.Text = defaultName;
        /// <summary>
        /// Forwards to ShowCalendarListControl: the calendar row shows and every date row hides.
        /// </summary>
        public void SchowCalendarListControl() => ShowCalendarListControl();
    }
}
