using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the dialog that gives an access controller access doors.
    /// </summary>
    public interface IAccessControllerAccessDoorAssignViewPresenter : IAssignViewPresenter
    {
    }
}
