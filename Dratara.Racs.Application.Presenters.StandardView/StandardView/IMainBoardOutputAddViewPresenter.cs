using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the main board output add dialog.
    /// </summary>
    public interface IMainBoardOutputAddViewPresenter : IAddViewPresenter
    {
    }
}
