/*
 * Presenter contract for an access point's doors node, joining the root node presenter with its
 * doors actions, command states and state machine states, plus a typed view.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessPointDoorsTreeNodeViewPresenter : 
                                Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenter, IAccessPointDoorsTreeNodeViewPresenterActions, IAccessPointDoorsTreeNodeViewPresenterCommandStates, IAccessPointDoorsTreeNodeViewPresenterFSM
    {
        Dratara.Racs.Application.Views.TreeView.IAccessPointDoorsTreeNodeView View { get; set; }

        Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData();
    }
}
