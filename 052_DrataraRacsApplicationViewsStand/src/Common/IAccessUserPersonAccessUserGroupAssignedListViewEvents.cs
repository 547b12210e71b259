/*
 * Adds a test command to the assigned-groups list events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonAccessUserGroupAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();
    }
}
