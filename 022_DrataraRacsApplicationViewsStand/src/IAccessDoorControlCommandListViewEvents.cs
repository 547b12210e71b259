/*
 * Adds a test command callback to the standard list view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorControlCommandListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }
}
