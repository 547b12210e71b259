using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the main board control command edit dialog.
    /// </summary>
    public interface IMainBoardControlCommandEditViewPresenter : IEditViewPresenter
    {
    }
}
