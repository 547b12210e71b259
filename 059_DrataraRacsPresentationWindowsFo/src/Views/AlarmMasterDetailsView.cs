using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The alarms document: their list (with its event log filters) above the focused alarm's details.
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
