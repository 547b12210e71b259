/*
 * Non-root node view on ITreeNodeView whose EventsHandler is typed
 * IGalaxyVirtualTerminalsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IGalaxyVirtualTerminalsTreeNodeView : ITreeNodeView
	{
		new IGalaxyVirtualTerminalsTreeNodeViewEvents EventsHandler { get; set; }
	}
}
