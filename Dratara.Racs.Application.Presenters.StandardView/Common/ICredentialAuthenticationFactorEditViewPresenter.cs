using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the credential authentication factor edit dialog.
    /// </summary>
    public interface ICredentialAuthenticationFactorEditViewPresenter : IEditViewPresenter
    {
    }
}
