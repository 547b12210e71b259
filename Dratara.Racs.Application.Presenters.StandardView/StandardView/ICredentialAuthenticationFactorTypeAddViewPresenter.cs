using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the credential authentication factor type add dialog.
    /// </summary>
    public interface ICredentialAuthenticationFactorTypeAddViewPresenter : IAddViewPresenter
    {
    }
}
