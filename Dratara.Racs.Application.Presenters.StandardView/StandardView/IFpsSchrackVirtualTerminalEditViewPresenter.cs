using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the fps schrack virtual terminal edit dialog.
    /// </summary>
    public interface IFpsSchrackVirtualTerminalEditViewPresenter : IEditViewPresenter
    {
    }
}
