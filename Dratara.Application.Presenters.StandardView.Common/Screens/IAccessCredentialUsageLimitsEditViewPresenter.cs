using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access credential usage limits edit dialog.
    /// </summary>
    public interface IAccessCredentialUsageLimitsEditViewPresenter : IEditViewPresenter
    {
    }
}
