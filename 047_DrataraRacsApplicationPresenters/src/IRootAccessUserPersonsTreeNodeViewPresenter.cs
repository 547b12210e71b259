/*
 * Declares a root tree node presenter that narrows the inherited View to
 * IRootAccessUserPersonsTreeNodeView and adds one TreeNodeData getter.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;
	using Dratara.Application.Views.TreeView.Core;
	using Dratara.Racs.Application.Views.TreeView;

	public interface IRootAccessUserPersonsTreeNodeViewPresenter : IRootTreeNodeViewPresenter
	{
		new IRootAccessUserPersonsTreeNodeView View { get; set; }

		TreeNodeData GetNodeData();
	}
}
