/*
 * List-view events for function-key assignments, which add only a test command to the standard
 * list events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointFunctionKeyListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }
}
