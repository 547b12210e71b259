/*
 * Merges the root tree node presenter with the person-group actions, command states and
 * state-machine interfaces into one contract. It also narrows View to the person-group view and
 * adds GetNodeData.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;
	using Dratara.Application.Views.TreeView.Core;
	using Dratara.Racs.Application.Views.TreeView;

	public interface IRootAccessUserGroupsPersonGroupTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IRootAccessUserGroupsPersonGroupTreeNodeViewPresenterActions, IRootAccessUserGroupsPersonGroupTreeNodeViewPresenterCommandStates, IRootAccessUserGroupsPersonGroupTreeNodeViewPresenterFSM
	{
		new IRootAccessUserGroupsPersonGroupTreeNodeView View { get; set; }

		TreeNodeData GetNodeData();
	}
}
