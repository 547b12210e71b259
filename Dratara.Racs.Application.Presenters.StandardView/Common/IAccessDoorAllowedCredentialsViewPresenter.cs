using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access door allowed credentials.
    /// </summary>
    public interface IAccessDoorAllowedCredentialsViewPresenter : IViewPresenter
    {
    }
}
