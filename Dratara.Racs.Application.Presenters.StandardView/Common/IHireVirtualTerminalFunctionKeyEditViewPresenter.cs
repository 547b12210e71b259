using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the hire virtual terminal function key edit dialog.
    /// </summary>
    public interface IHireVirtualTerminalFunctionKeyEditViewPresenter : IVirtualTerminalFunctionKeyEditViewPresenter
    {
    }
}
