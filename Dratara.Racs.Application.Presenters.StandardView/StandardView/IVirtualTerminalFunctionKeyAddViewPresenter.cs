using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the virtual terminal function key add dialog.
    /// </summary>
    public interface IVirtualTerminalFunctionKeyAddViewPresenter : IAddViewPresenter
    {
    }
}
