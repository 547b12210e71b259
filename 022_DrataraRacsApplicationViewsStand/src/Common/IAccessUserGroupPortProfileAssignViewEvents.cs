/*
 * Extends the shared assign view events with a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserGroupPortProfileAssignViewEvents : IAssignViewEvents
    {
        void OnTestCommand();
    }
}
