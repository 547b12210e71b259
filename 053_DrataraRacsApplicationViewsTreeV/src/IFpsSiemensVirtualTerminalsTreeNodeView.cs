/*
 * Non-root node view on ITreeNodeView whose EventsHandler is typed
 * IFpsSiemensVirtualTerminalsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IFpsSiemensVirtualTerminalsTreeNodeView : ITreeNodeView
	{
		new IFpsSiemensVirtualTerminalsTreeNodeViewEvents EventsHandler { get; set; }
	}
}
