/*
 * Declares a root tree node presenter that narrows View to IRootAuthenticationPoliciesTreeNodeView
 * and declares two parameterless getters returning TreeNodeData.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;
	using Dratara.Application.Views.TreeView.Core;
	using Dratara.Racs.Application.Views.TreeView;

	public interface IRootAuthenticationPoliciesTreeNodeViewPresenter : IRootTreeNodeViewPresenter
	{
		new IRootAuthenticationPoliciesTreeNodeView View { get; set; }

		TreeNodeData GetNodeData();

		TreeNodeData GetNodeDataWithoutViewUpdate();
	}
}
