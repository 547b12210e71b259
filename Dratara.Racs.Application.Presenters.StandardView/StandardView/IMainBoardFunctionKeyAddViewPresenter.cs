using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the main board function key add dialog.
    /// </summary>
    public interface IMainBoardFunctionKeyAddViewPresenter : IAddViewPresenter
    {
    }
}
