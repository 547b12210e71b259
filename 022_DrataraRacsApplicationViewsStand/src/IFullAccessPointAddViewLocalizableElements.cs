/*
 * Extends the shared access point add captions with labels for the schedule and its null text,
 * thread level, the door-open option and the options group.
 */
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFullAccessPointAddViewLocalizableElements : IAccessPointAddViewLocalizableElements
    {
        string LabelTASchedule { set; }
        string LabelTAScheduleNullText { set; }
        string LabelThreadLevel { set; }
        string LabelAcceptTrueAPBWhenDoorRemainOpen { set; }
        string GroupOptionsText { set; }
    }
}
