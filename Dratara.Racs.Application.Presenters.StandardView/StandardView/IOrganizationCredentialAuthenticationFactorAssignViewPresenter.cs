using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the organization credential authentication factor assign dialog.
    /// </summary>
    public interface IOrganizationCredentialAuthenticationFactorAssignViewPresenter : IAssignViewPresenter
    {
    }
}
