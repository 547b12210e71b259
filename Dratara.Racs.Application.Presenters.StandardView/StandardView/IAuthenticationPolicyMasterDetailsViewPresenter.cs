using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the authentication policy master-details view.
    /// </summary>
    public interface IAuthenticationPolicyMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
