/*
 * Declares a root tree node presenter that narrows View to
 * IRootKoneGroupControllerCallTypeTreeNodeView and declares two parameterless getters that return
 * TreeNodeData.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;
	using Dratara.Application.Views.TreeView.Core;
	using Dratara.Racs.Application.Views.TreeView;

	public interface IRootKoneGroupControllerCallTypeTreeNodeViewPresenter : IRootTreeNodeViewPresenter
	{
		new IRootKoneGroupControllerCallTypeTreeNodeView View { get; set; }

		TreeNodeData GetNodeData();

		TreeNodeData GetNodeDataWithoutViewUpdate();
	}
}
