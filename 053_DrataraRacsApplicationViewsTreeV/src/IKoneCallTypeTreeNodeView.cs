/*
 * Node view contract on ITreeNodeView that types its EventsHandler as
 * IKoneCallTypeTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IKoneCallTypeTreeNodeView : ITreeNodeView
	{
		new IKoneCallTypeTreeNodeViewEvents EventsHandler { get; set; }
	}
}
