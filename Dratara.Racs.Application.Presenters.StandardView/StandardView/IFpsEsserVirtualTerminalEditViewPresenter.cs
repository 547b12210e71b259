using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the fps esser virtual terminal edit dialog.
    /// </summary>
    public interface IFpsEsserVirtualTerminalEditViewPresenter : IEditViewPresenter
    {
    }
}
