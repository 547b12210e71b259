/*
 * Non-root node view on ITreeNodeView whose EventsHandler is typed
 * IFpsPolon4000VirtualTerminalsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IFpsPolon4000VirtualTerminalsTreeNodeView : ITreeNodeView
	{
		new IFpsPolon4000VirtualTerminalsTreeNodeViewEvents EventsHandler { get; set; }
	}
}
