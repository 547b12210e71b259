using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the fps siemens virtual terminal edit dialog.
    /// </summary>
    public interface IFpsSiemensVirtualTerminalEditViewPresenter : IEditViewPresenter
    {
    }
}
