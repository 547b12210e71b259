using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access point access door assign dialog.
    /// </summary>
    public interface IAccessPointAccessDoorAssignViewPresenter : IAssignViewPresenter
    {
    }
}
