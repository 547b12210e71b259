using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access credential assign access user.
    /// </summary>
    public interface IAccessCredentialAssignAccessUserViewPresenter : IViewPresenter
    {
    }
}
