/*
 * Declares a root tree node presenter that narrows View to IRootCctvDevicesTreeNodeView and
 * declares two parameterless getters returning TreeNodeData.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;
	using Dratara.Application.Views.TreeView.Core;
	using Dratara.Racs.Application.Views.TreeView;

	public interface IRootCctvDevicesTreeNodeViewPresenter : IRootTreeNodeViewPresenter
	{
		new IRootCctvDevicesTreeNodeView View { get; set; }

		TreeNodeData GetNodeData();

		TreeNodeData GetNodeDataWithoutViewUpdate();
	}
}
