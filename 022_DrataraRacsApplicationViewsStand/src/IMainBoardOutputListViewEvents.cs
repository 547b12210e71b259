/*
 * Adds a test-command callback to the general list callbacks for outputs.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IMainBoardOutputListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }
}
