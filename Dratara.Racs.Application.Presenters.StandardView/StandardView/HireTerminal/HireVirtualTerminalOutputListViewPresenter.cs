using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The output list screen of a hire terminal.
    /// </summary>
    [ViewPresenter]
    public class HireVirtualTerminalOutputListViewPresenter
    {
    }
}
