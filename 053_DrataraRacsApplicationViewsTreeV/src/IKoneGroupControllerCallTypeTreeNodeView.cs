/*
 * Node view on ITreeNodeView that redeclares EventsHandler with the type
 * IKoneGroupControllerCallTypeTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IKoneGroupControllerCallTypeTreeNodeView : ITreeNodeView
	{
		new IKoneGroupControllerCallTypeTreeNodeViewEvents EventsHandler { get; set; }
	}
}
