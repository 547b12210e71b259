/*
 * Declares a root tree node presenter that narrows View to
 * IRootAccessUserGroupsVisitorGroupTreeNodeView and adds one parameterless TreeNodeData getter.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;
	using Dratara.Application.Views.TreeView.Core;
	using Dratara.Racs.Application.Views.TreeView;

	public interface IRootAccessUserGroupsVisitorGroupTreeNodeViewPresenter : IRootTreeNodeViewPresenter
	{
		new IRootAccessUserGroupsVisitorGroupTreeNodeView View { get; set; }

		TreeNodeData GetNodeData();
	}
}
