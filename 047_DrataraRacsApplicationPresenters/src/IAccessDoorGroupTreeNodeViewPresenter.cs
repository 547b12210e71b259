/*
 * Presenter contract for a door group node, joining the core node presenter with the door group
 * actions, command states and state machine states, plus a typed view.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessDoorGroupTreeNodeViewPresenter : 
                                Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenter, IAccessDoorGroupTreeNodeViewPresenterActions, IAccessDoorGroupTreeNodeViewPresenterCommandStates, IAccessDoorGroupTreeNodeViewPresenterFSM
    {
        Dratara.Racs.Application.Views.TreeView.IAccessDoorGroupTreeNodeView View { get; set; }

        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
