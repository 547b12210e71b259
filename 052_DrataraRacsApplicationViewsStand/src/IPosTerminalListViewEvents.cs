/*
 * PosTerminal list events, adding only OnTestCommand.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPosTerminalListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }
}
