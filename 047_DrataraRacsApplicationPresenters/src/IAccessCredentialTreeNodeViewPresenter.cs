/*
 * Presenter contract for a credential tree node, joining the core node presenter with the
 * credential actions, command states and state machine states, plus a typed view.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessCredentialTreeNodeViewPresenter : 
                                Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenter, IAccessCredentialTreeNodeViewPresenterActions, IAccessCredentialTreeNodeViewPresenterCommandStates, IAccessCredentialTreeNodeViewPresenterFSM
    {
        Dratara.Racs.Application.Views.TreeView.IAccessCredentialTreeNodeView View { get; set; }

        /// <summary>
        /// Returns the node's data in the core TreeNodeData form shared by the tree views.
        /// </summary>
        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
