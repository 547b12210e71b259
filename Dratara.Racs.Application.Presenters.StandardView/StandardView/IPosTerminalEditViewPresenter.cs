using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the pos terminal edit dialog.
    /// </summary>
    public interface IPosTerminalEditViewPresenter : IEditViewPresenter
    {
    }
}
