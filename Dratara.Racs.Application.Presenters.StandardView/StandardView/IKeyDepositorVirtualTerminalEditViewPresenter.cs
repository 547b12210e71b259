using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the key depositor virtual terminal edit dialog.
    /// </summary>
    public interface IKeyDepositorVirtualTerminalEditViewPresenter : IEditViewPresenter
    {
    }
}
