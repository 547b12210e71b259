/*
 * Serves as the shared contract for the fire protection presenters: it narrows View to the objects
 * view and declares GetNodeData for the derived interfaces.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;
	using Dratara.Application.Views.TreeView.Core;
	using Dratara.Racs.Application.Views.TreeView;

	public interface IRootFireProtectionSystemObjectsTreeNodeViewPresenter : IRootTreeNodeViewPresenter
	{
		new IRootFireProtectionSystemObjectsTreeNodeView View { get; set; }

		TreeNodeData GetNodeData();
	}
}
