using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access door control command edit dialog.
    /// </summary>
    public interface IAccessDoorControlCommandEditViewPresenter : IEditViewPresenter
    {
    }
}
