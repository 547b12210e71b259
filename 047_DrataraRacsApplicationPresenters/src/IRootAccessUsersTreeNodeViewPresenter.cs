/*
 * Merges the root tree node presenter with the access-users actions, command states and
 * state-machine interfaces. It narrows View to IRootAccessUsersTreeNodeView and declares two
 * TreeNodeData getters.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;
	using Dratara.Application.Views.TreeView.Core;
	using Dratara.Racs.Application.Views.TreeView;

	public interface IRootAccessUsersTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IRootAccessUsersTreeNodeViewPresenterActions, IRootAccessUsersTreeNodeViewPresenterCommandStates, IRootAccessUsersTreeNodeViewPresenterFSM
	{
		new IRootAccessUsersTreeNodeView View { get; set; }

		TreeNodeData GetNodeData();

		TreeNodeData GetNodeDataWithoutViewUpdate();
	}
}
