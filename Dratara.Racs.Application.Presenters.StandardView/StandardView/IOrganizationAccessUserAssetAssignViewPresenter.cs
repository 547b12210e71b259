using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the organization access user asset assign dialog.
    /// </summary>
    public interface IOrganizationAccessUserAssetAssignViewPresenter : IAssignViewPresenter
    {
    }
}
