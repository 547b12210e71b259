/*
 * Node view on ITreeNodeView whose EventsHandler is typed
 * IKoneGroupControllerVirtualControllerTreeNodeViewEvents, hiding any inherited declaration.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IKoneGroupControllerVirtualControllerTreeNodeView : ITreeNodeView
	{
		new IKoneGroupControllerVirtualControllerTreeNodeViewEvents EventsHandler { get; set; }
	}
}
