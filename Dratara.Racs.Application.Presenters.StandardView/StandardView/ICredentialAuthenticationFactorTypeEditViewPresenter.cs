using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the credential authentication factor type edit dialog.
    /// </summary>
    public interface ICredentialAuthenticationFactorTypeEditViewPresenter : IEditViewPresenter
    {
    }
}
