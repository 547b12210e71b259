using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the pos terminal add dialog.
    /// </summary>
    public interface IPosTerminalAddViewPresenter : IAddViewPresenter
    {
    }
}
