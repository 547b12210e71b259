using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the control command edit dialog.
    /// </summary>
    public interface IControlCommandEditViewPresenter : IEditViewPresenter
    {
    }
}
