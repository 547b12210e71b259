/*
 * Non-root node view on ITreeNodeView whose EventsHandler is typed
 * IFpsSchrackVirtualTerminalsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IFpsSchrackVirtualTerminalsTreeNodeView : ITreeNodeView
	{
		new IFpsSchrackVirtualTerminalsTreeNodeViewEvents EventsHandler { get; set; }
	}
}
