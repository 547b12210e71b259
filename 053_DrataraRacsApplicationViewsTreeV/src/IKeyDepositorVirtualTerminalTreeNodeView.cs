/*
 * Node view on ITreeNodeView that redeclares EventsHandler with the type
 * IKeyDepositorVirtualTerminalTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IKeyDepositorVirtualTerminalTreeNodeView : ITreeNodeView
	{
		new IKeyDepositorVirtualTerminalTreeNodeViewEvents EventsHandler { get; set; }
	}
}
