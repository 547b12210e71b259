using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access user group access credential assign dialog.
    /// </summary>
    public interface IAccessUserGroupAccessCredentialAssignViewPresenter : IAssignViewPresenter
    {
    }
}
