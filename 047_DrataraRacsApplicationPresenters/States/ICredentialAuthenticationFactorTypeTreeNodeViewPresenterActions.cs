using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// What the states of the credential authentication factor type node ask its presenter to do.
    /// </summary>
    public interface ICredentialAuthenticationFactorTypeTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
    }
}
