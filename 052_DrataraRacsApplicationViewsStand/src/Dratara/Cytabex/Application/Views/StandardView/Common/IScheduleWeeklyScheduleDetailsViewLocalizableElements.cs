/*
 * Two set-only captions, LabelForMinutes and LabelForOneMinute, also declared on the weekly edit
 * and special event caption contracts.
 */
namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface IScheduleWeeklyScheduleDetailsViewLocalizableElements
    {
        string LabelForMinutes { set; }

        string LabelForOneMinute { set; }
    }
}
