/*
 * Node view on ITreeNodeView, not IRootTreeNodeView, whose EventsHandler is typed
 * IDirectoryServiceVirtualTerminalsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IDirectoryServiceVirtualTerminalsTreeNodeView : ITreeNodeView
	{
		new IDirectoryServiceVirtualTerminalsTreeNodeViewEvents EventsHandler { get; set; }
	}
}
