/*
 * Extends the core tree node state machine with three read-only states a credential node can
 * enter: adding an authentication factor, showing an access preview and assigning a user object.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessCredentialTreeNodeViewPresenterFSM : 
                                     Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterFSM
    {
        Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState StateAddingCredentialAuthenticationFactor { get; }
        Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState StateShowingAccessPreview { get; }
        Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState StateAssignAccessUserObject { get; }
    }
}
