using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the directory service virtual terminal edit dialog.
    /// </summary>
    public interface IDirectoryServiceVirtualTerminalEditViewPresenter : IEditViewPresenter
    {
    }
}
