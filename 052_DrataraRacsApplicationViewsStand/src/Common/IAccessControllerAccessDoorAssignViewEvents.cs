/*
 * Assign-view events for access doors, extended with a single test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessControllerAccessDoorAssignViewEvents : IAssignViewEvents
    {
        void OnTestCommand();
    }
}
