using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the organization access rights group assign dialog.
    /// </summary>
    public interface IOrganizationAccessRightsGroupAssignViewPresenter : IAssignViewPresenter
    {
    }
}
