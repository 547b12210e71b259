using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the access rights access user group assign view tells its presenter.
    /// </summary>
    public interface IAccessRightsAccessUserGroupAssignViewEvents : IAssignViewEvents
    {
    }
}
