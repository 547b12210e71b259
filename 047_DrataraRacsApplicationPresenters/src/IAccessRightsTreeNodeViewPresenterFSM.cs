/*
 * Adds four read-only states to the core tree node state machine for an access rights node, one
 * for each of its commands: assigning a right, removing from a group, and assigning a credential
 * or a person.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessRightsTreeNodeViewPresenterFSM : 
                                 Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterFSM
    {
        Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState StateAssigningAccessRight { get; }
        Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState StateRemovingFromGroup { get; }
        Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState StateAssigningCredential { get; }
        Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState StateAssigningPerson { get; }
    }
}
