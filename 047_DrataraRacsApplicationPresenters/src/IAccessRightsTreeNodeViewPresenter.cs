/*
 * Presenter contract for an access rights node, joining the core node presenter with the rights
 * actions, command states and state machine states, plus a typed view.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessRightsTreeNodeViewPresenter : 
                                Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenter, IAccessRightsTreeNodeViewPresenterActions, IAccessRightsTreeNodeViewPresenterCommandStates, IAccessRightsTreeNodeViewPresenterFSM
    {
        Dratara.Racs.Application.Views.TreeView.IAccessRightsTreeNodeView View { get; set; }

        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
