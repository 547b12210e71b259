/*
 * Weekly details handler, adding only OnTestCommand to the details events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface IScheduleWeeklyScheduleDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();

    }
}
