/*
 * Declares a root tree node presenter that also inherits the groups actions, narrows View to
 * IRootAccessUserGroupsTreeNodeView and adds GetNodeData.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;
	using Dratara.Application.Views.TreeView.Core;
	using Dratara.Racs.Application.Views.TreeView;

	public interface IRootAccessUserGroupsTreeNodeViewPresenter : IRootTreeNodeViewPresenter, IRootAccessUserGroupsTreeNodeViewPresenterActions
	{
		new IRootAccessUserGroupsTreeNodeView View { get; set; }

		TreeNodeData GetNodeData();
	}
}
