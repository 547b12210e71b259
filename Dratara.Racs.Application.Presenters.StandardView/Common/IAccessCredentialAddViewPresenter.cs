using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access credential add dialog.
    /// </summary>
    public interface IAccessCredentialAddViewPresenter : IAddViewPresenter
    {
    }
}
