using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access user person access credential assign dialog.
    /// </summary>
    public interface IAccessUserPersonAccessCredentialAssignViewPresenter : IAssignViewPresenter
    {
    }
}
