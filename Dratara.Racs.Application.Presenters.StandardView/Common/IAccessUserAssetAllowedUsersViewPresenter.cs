using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access user asset allowed users.
    /// </summary>
    public interface IAccessUserAssetAllowedUsersViewPresenter : IViewPresenter
    {
    }
}
