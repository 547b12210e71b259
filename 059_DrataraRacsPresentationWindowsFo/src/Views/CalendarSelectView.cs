// The plainest working form of the calendar choice dialog, which no file holds: the calendars, one chosen.
using System.Collections.Generic;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>Chooses one calendar.</summary>
    public class CalendarSelectView : PlainEntityAssignView<Calendar>, ICalendarSelectView
    {
        public CalendarSelectView()
        {
            EnableMultiSelect(false);
            ButtonSelectAllVisible = false;
            ButtonDeselectAllVisible = false;
        }

        public new ICalendarSelectViewEvents EventsHandler
        {
            get { return (ICalendarSelectViewEvents)((Dratara.Presentation.WindowsForms.Core.BaseView)this).EventsHandler; }
            set { ((Dratara.Presentation.WindowsForms.Core.BaseView)this).EventsHandler = value; }
        }

        public void FillControls(IList<Calendar> calendars)
        {
            Fill(calendars);
        }
    }
}
