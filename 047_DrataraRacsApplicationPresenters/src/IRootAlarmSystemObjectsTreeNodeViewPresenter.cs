/*
 * Serves as the shared contract for the alarm system presenters: it narrows View to the objects
 * view and declares GetNodeData, which the derived interfaces inherit.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;
	using Dratara.Application.Views.TreeView.Core;
	using Dratara.Racs.Application.Views.TreeView;

	public interface IRootAlarmSystemObjectsTreeNodeViewPresenter : IRootTreeNodeViewPresenter
	{
		new IRootAlarmSystemObjectsTreeNodeView View { get; set; }

		TreeNodeData GetNodeData();
	}
}
