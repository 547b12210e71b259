/*
 * Adds a test command to the access-rights assign view events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonAccessRightsAssignViewEvents : IAssignViewEvents
    {
        void OnTestCommand();
    }
}
