using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the hire virtual terminal add dialog.
    /// </summary>
    public interface IHireVirtualTerminalAddViewPresenter : IAddViewPresenter
    {
    }
}
