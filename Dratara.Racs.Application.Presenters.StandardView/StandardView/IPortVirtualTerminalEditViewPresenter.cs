using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the port virtual terminal edit dialog.
    /// </summary>
    public interface IPortVirtualTerminalEditViewPresenter : IEditViewPresenter
    {
    }
}
