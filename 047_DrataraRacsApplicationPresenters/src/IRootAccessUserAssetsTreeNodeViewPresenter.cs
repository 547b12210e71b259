/*
 * Declares a root tree node presenter that narrows the inherited View to
 * IRootAccessUserAssetsTreeNodeView and adds one TreeNodeData getter.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;
	using Dratara.Application.Views.TreeView.Core;
	using Dratara.Racs.Application.Views.TreeView;

	public interface IRootAccessUserAssetsTreeNodeViewPresenter : IRootTreeNodeViewPresenter
	{
		new IRootAccessUserAssetsTreeNodeView View { get; set; }

		TreeNodeData GetNodeData();
	}
}
