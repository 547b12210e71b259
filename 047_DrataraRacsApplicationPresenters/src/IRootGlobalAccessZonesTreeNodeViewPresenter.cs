/*
 * Merges the root tree node presenter with the global access zones actions, command states and
 * state-machine interfaces. It narrows View to the zones view and adds two TreeNodeData getters.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;
	using Dratara.Application.Views.TreeView.Core;
	using Dratara.Racs.Application.Views.TreeView;

	public interface IRootGlobalAccessZonesTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IRootGlobalAccessZonesTreeNodeViewPresenterActions, IRootGlobalAccessZonesTreeNodeViewPresenterCommandStates, IRootGlobalAccessZonesTreeNodeViewPresenterFSM
	{
		new IRootGlobalAccessZonesTreeNodeView View { get; set; }

		TreeNodeData GetNodeData();

		TreeNodeData GetNodeDataWithoutViewUpdate();
	}
}
