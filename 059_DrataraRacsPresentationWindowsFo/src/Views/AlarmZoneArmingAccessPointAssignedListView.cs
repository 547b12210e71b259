using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The access points that arm and disarm an alarm zone, in their plainest form.</summary>
    public class AlarmZoneArmingAccessPointAssignedListView : PlainAccessPointAssignedListView, IAlarmZoneArmingAccessPointAssignedListView
    {
        public new IAlarmZoneArmingAccessPointAssignedListViewEvents EventsHandler
        {
            get => base.EventsHandler as IAlarmZoneArmingAccessPointAssignedListViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
