/*
 * Node view on ITreeNodeView that redeclares EventsHandler with the type
 * IDirectoryServiceVirtualTerminalTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IDirectoryServiceVirtualTerminalTreeNodeView : ITreeNodeView
	{
		new IDirectoryServiceVirtualTerminalTreeNodeViewEvents EventsHandler { get; set; }
	}
}
