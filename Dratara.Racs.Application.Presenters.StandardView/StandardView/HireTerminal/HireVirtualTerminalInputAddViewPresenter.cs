using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The input add screen of a hire terminal.
    /// </summary>
    [ViewPresenter]
    public class HireVirtualTerminalInputAddViewPresenter
    {
    }
}
