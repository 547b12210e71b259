/*
 * Node view contract on ITreeNodeView that types its EventsHandler as
 * ICctvDeviceTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface ICctvDeviceTreeNodeView : ITreeNodeView
	{
		new ICctvDeviceTreeNodeViewEvents EventsHandler { get; set; }
	}
}
