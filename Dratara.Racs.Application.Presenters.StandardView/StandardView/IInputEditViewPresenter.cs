using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the input edit dialog.
    /// </summary>
    public interface IInputEditViewPresenter : IEditViewPresenter
    {
    }
}
