using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access rights access user asset assign dialog.
    /// </summary>
    public interface IAccessRightsAccessUserAssetAssignViewPresenter : IAssignViewPresenter
    {
    }
}
