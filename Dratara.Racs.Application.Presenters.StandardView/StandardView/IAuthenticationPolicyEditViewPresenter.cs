using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the authentication policy edit dialog.
    /// </summary>
    public interface IAuthenticationPolicyEditViewPresenter : IEditViewPresenter
    {
    }
}
