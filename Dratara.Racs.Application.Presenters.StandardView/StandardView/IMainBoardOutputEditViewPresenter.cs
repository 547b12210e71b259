using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the main board output edit dialog.
    /// </summary>
    public interface IMainBoardOutputEditViewPresenter : IEditViewPresenter
    {
    }
}
