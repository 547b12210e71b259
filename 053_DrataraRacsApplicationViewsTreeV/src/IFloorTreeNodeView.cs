/*
 * Node view on ITreeNodeView whose EventsHandler is typed IFloorTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IFloorTreeNodeView : ITreeNodeView
	{
		new IFloorTreeNodeViewEvents EventsHandler { get; set; }
	}
}
