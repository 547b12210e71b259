using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the fps polon6000 virtual terminal add dialog.
    /// </summary>
    public interface IFpsPolon6000VirtualTerminalAddViewPresenter : IAddViewPresenter
    {
    }
}
