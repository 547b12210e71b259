using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the main board input add dialog.
    /// </summary>
    public interface IMainBoardInputAddViewPresenter : IAddViewPresenter
    {
    }
}
