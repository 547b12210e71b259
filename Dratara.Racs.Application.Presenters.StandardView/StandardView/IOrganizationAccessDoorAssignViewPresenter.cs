using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the organization access door assign dialog.
    /// </summary>
    public interface IOrganizationAccessDoorAssignViewPresenter : IAssignViewPresenter
    {
    }
}
