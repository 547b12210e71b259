using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the otis virtual terminal edit dialog.
    /// </summary>
    public interface IOtisVirtualTerminalEditViewPresenter : IEditViewPresenter
    {
    }
}
