using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the virtual terminal input edit dialog.
    /// </summary>
    public interface IVirtualTerminalInputEditViewPresenter : IEditViewPresenter
    {
    }
}
