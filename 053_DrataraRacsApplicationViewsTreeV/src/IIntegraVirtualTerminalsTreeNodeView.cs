/*
 * Non-root node view on ITreeNodeView whose EventsHandler is typed
 * IIntegraVirtualTerminalsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IIntegraVirtualTerminalsTreeNodeView : ITreeNodeView
	{
		new IIntegraVirtualTerminalsTreeNodeViewEvents EventsHandler { get; set; }
	}
}
