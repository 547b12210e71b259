/*
 * Adds a test command to the generic list and view callbacks for the virtual terminal output list.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVirtualTerminalOutputListViewEvents : IListViewEvents, IViewEvents
    {
        void OnTestCommand();
    }
}
