/*
 * Adds two read-only states to the core tree node state machine for an access rights group node:
 * assigning an access right and assigning a credential.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessRightsGroupTreeNodeViewPresenterFSM : 
                                 Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterFSM
    {
        Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState StateAssigningAccessRight { get; }
        Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState StateAssigningCredential { get; }
    }
}
