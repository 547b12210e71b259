/*
 * Extends the standard assign view events with one test command callback.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointAccessDoorAssignViewEvents : IAssignViewEvents
    {
        void OnTestCommand();
    }
}
