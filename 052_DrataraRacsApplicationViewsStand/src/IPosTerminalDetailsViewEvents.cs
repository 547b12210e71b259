/*
 * PosTerminal details events, adding only OnTestCommand.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPosTerminalDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
