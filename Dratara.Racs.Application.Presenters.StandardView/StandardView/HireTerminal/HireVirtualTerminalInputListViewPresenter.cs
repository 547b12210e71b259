using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The input list screen of a hire terminal.
    /// </summary>
    [ViewPresenter]
    public class HireVirtualTerminalInputListViewPresenter
    {
    }
}
