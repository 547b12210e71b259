/*
 * Presenter contract for an access point's credential data inputs node, joining the root node
 * presenter with its own actions, command states and state machine states, plus a settable typed
 * view and node data.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessPointCredentialDataInputsTreeNodeViewPresenter : 
                                Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenter, IAccessPointCredentialDataInputsTreeNodeViewPresenterActions, IAccessPointCredentialDataInputsTreeNodeViewPresenterCommandStates, IAccessPointCredentialDataInputsTreeNodeViewPresenterFSM
    {
        Dratara.Racs.Application.Views.TreeView.IAccessPointCredentialDataInputsTreeNodeView View { get; set; }

        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
