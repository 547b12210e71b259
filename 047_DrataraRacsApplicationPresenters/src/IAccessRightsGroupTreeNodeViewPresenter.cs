/*
 * Presenter contract for an access rights group node, joining the core node presenter with the
 * group actions, command states and state machine states, plus a typed view.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessRightsGroupTreeNodeViewPresenter : 
                                Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenter, IAccessRightsGroupTreeNodeViewPresenterActions, IAccessRightsGroupTreeNodeViewPresenterCommandStates, IAccessRightsGroupTreeNodeViewPresenterFSM
    {
        Dratara.Racs.Application.Views.TreeView.IAccessRightsGroupTreeNodeView View { get; set; }

        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
