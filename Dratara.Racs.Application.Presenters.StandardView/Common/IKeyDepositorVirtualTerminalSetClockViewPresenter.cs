using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the key depositor virtual terminal set clock.
    /// </summary>
    public interface IKeyDepositorVirtualTerminalSetClockViewPresenter : IViewPresenter
    {
    }
}
