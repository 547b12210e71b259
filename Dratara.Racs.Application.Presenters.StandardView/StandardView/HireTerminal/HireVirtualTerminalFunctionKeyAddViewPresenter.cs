using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The function key add screen of a hire terminal.
    /// </summary>
    [ViewPresenter]
    public class HireVirtualTerminalFunctionKeyAddViewPresenter
    {
    }
}
