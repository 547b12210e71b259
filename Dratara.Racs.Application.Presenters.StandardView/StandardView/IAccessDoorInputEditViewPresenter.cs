using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access door input edit dialog.
    /// </summary>
    public interface IAccessDoorInputEditViewPresenter : IEditViewPresenter
    {
    }
}
