// The plainest working form of the alarm zone's arming access point assign dialog, which no file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns the access points that arm and disarm an alarm zone.</summary>
    public class AlarmZoneArmingAccessPointAssignView : PlainEntityAssignView<AccessPoint>, IAlarmZoneArmingAccessPointAssignView
    {
        public AlarmZoneArmingAccessPointAssignView()
            : base()
        {
        }

        public new IAlarmZoneArmingAccessPointAssignViewEvents EventsHandler
        {
            get { return (IAlarmZoneArmingAccessPointAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessPoint[] items)
        {
            Fill(items);
        }
    }
}
