using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the access user asset access credential assign dialog.
    /// </summary>
    public interface IAccessUserAssetAccessCredentialAssignViewPresenter : IAssignViewPresenter
    {
    }
}
