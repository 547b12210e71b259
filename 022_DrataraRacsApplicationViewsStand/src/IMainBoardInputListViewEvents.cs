/*
 * Adds a single test-command callback to the general list-view callbacks.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IMainBoardInputListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }
}
