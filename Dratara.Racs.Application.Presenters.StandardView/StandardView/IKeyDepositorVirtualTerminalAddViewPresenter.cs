using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the key depositor virtual terminal add dialog.
    /// </summary>
    public interface IKeyDepositorVirtualTerminalAddViewPresenter : IAddViewPresenter
    {
    }
}
