// The plainest working form of the time attendance mode master-details view, which no designer file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The time attendance modes document: their list above the focused one's details.
    /// </summary>
    public class TimeAttendanceModeMasterDetailsView : ComposedMasterDetailsView, ITimeAttendanceModeMasterDetailsView
    {
        public TimeAttendanceModeMasterDetailsView()
            : base(new TimeAttendanceModeListView(), new TimeAttendanceModeDetailsView())
        {
        }

        public new ITimeAttendanceModeMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as ITimeAttendanceModeMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
