/*
 * List-view events for input assignments, which add only a test command to the standard list
 * events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointInputListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }
}
