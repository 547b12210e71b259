/*
 * Node view on ITreeNodeView whose EventsHandler is typed IDeviceTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IDeviceTreeNodeView : ITreeNodeView
	{
		new IDeviceTreeNodeViewEvents EventsHandler { get; set; }
	}
}
