/*
 * Declares a root tree node presenter that narrows View to IRootCommunicationServersTreeNodeView
 * and declares two parameterless getters returning TreeNodeData.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;
	using Dratara.Application.Views.TreeView.Core;
	using Dratara.Racs.Application.Views.TreeView;

	public interface IRootCommunicationServersTreeNodeViewPresenter : IRootTreeNodeViewPresenter
	{
		new IRootCommunicationServersTreeNodeView View { get; set; }

		TreeNodeData GetNodeData();

		TreeNodeData GetNodeDataWithoutViewUpdate();
	}
}
