/*
 * Non-root node view on ITreeNodeView whose EventsHandler is typed
 * IFpsPolon6000VirtualTerminalsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IFpsPolon6000VirtualTerminalsTreeNodeView : ITreeNodeView
	{
		new IFpsPolon6000VirtualTerminalsTreeNodeViewEvents EventsHandler { get; set; }
	}
}
