using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the input add dialog.
    /// </summary>
    public interface IInputAddViewPresenter : IAddViewPresenter
    {
    }
}
