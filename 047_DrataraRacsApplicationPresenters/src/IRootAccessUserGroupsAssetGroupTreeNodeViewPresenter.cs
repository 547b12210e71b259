/*
 * Declares a root tree node presenter that narrows View to
 * IRootAccessUserGroupsAssetGroupTreeNodeView and adds a parameterless getter returning
 * TreeNodeData.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;
	using Dratara.Application.Views.TreeView.Core;
	using Dratara.Racs.Application.Views.TreeView;

	public interface IRootAccessUserGroupsAssetGroupTreeNodeViewPresenter : IRootTreeNodeViewPresenter
	{
		new IRootAccessUserGroupsAssetGroupTreeNodeView View { get; set; }

		TreeNodeData GetNodeData();
	}
}
