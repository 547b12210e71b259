using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the hire virtual terminal input add dialog.
    /// </summary>
    public interface IHireVirtualTerminalInputAddViewPresenter : IVirtualTerminalInputAddViewPresenter
    {
    }
}
