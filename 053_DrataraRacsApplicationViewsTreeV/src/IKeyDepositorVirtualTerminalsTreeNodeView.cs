/*
 * Non-root node view on ITreeNodeView whose EventsHandler is typed
 * IKeyDepositorVirtualTerminalsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IKeyDepositorVirtualTerminalsTreeNodeView : ITreeNodeView
	{
		new IKeyDepositorVirtualTerminalsTreeNodeViewEvents EventsHandler { get; set; }
	}
}
