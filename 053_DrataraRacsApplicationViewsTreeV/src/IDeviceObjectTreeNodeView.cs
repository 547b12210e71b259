/*
 * Node view contract on ITreeNodeView that types its EventsHandler as
 * IDeviceObjectTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IDeviceObjectTreeNodeView : ITreeNodeView
	{
		new IDeviceObjectTreeNodeViewEvents EventsHandler { get; set; }
	}
}
