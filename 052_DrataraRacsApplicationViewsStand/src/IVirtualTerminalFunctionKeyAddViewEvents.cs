/*
 * Function-key add events, adding only OnTestCommand.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualTerminalFunctionKeyAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
    }
}
