/*
 * Handler contract for the schedule details screen, adding only OnTestCommand to the base details
 * events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface IScheduleDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();

    }
}
