using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access rights access user group assign dialog.
    /// </summary>
    public interface IAccessRightsAccessUserGroupAssignViewPresenter : IAssignViewPresenter
    {
    }
}
