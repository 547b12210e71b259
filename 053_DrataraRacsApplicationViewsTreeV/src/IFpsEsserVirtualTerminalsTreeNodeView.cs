/*
 * Non-root node view on ITreeNodeView whose EventsHandler is typed
 * IFpsEsserVirtualTerminalsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IFpsEsserVirtualTerminalsTreeNodeView : ITreeNodeView
	{
		new IFpsEsserVirtualTerminalsTreeNodeViewEvents EventsHandler { get; set; }
	}
}
