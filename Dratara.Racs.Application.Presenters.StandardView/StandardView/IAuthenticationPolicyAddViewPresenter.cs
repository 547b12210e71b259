using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the authentication policy add dialog.
    /// </summary>
    public interface IAuthenticationPolicyAddViewPresenter : IAddViewPresenter
    {
    }
}
