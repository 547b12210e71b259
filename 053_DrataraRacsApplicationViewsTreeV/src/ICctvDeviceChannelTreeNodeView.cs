/*
 * Node view contract on ITreeNodeView that types its EventsHandler as
 * ICctvDeviceChannelTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface ICctvDeviceChannelTreeNodeView : ITreeNodeView
	{
		new ICctvDeviceChannelTreeNodeViewEvents EventsHandler { get; set; }
	}
}
