/*
 * Weekly edit handler, adding a notice before the time values editor shows and a request to
 * refresh the details.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface IScheduleWeeklyScheduleEditViewEvents : IEditViewEvents
    {
        void OnEditTimeValuesViewShowing();

        void OnEditDetailsRefresh();
    }
}
