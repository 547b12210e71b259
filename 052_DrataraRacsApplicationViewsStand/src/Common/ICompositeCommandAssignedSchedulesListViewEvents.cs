/*
 * Defines the callbacks for the assigned-schedules list, adding a test command to the standard
 * assigned-list events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandAssignedSchedulesListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();
    }
}
