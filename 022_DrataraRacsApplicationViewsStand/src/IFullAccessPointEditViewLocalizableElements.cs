/*
 * Edit view texts for full access points: schedule, thread level, door option and zone labels plus
 * the options group, with readable and settable none texts for the four zones.
 */
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFullAccessPointEditViewLocalizableElements
    {
        string LabelTASchedule { set; }
        string LabelTAScheduleNullText { set; }
        string LabelThreadLevel { set; }
        string LabelAcceptTrueAPBWhenDoorRemainOpen { set; }
        string GroupOptionsText { set; }
        string LabelZoneTo { set; }
        string LabelZoneFrom { set; }
        string LabelInternalZone { set; }
        string LabelAlarmZone { set; }
        string ZoneToNoneText { get; set; }
        string ZoneFromNoneText { get; set; }
        string InternalZoneNoneText { get; set; }
        string AlarmZoneNoneText { get; set; }
    }
}
