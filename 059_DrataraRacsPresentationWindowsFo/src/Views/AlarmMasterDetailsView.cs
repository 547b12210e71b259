// The plainest working form of the alarms' master-details view, which no designer file holds.
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The alarms: their list above the focused one's details.
    /// </summary>
    public class AlarmMasterDetailsView : ComposedMasterDetailsView, IAlarmMasterDetailsView
    {
        public AlarmMasterDetailsView()
            : base(new AlarmListView(), new AlarmDetailsView())
        {
        }

        public new IAlarmMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAlarmMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
