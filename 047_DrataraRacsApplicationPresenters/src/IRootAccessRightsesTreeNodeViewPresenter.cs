/*
 * Declares a root tree node presenter whose View is narrowed to IRootAccessRightsTreeNodeView,
 * plus two parameterless getters returning TreeNodeData.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;
	using Dratara.Application.Views.TreeView.Core;
	using Dratara.Racs.Application.Views.TreeView;

	public interface IRootAccessRightsesTreeNodeViewPresenter : IRootTreeNodeViewPresenter
	{
		new IRootAccessRightsTreeNodeView View { get; set; }

		TreeNodeData GetNodeData();

		TreeNodeData GetNodeDataWithoutViewUpdate();
	}
}
