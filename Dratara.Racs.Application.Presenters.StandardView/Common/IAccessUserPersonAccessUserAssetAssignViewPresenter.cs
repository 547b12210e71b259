using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access user person access user asset assign dialog.
    /// </summary>
    public interface IAccessUserPersonAccessUserAssetAssignViewPresenter : IAssignViewPresenter
    {
    }
}
