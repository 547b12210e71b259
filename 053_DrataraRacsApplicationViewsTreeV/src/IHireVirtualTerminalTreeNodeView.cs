/*
 * Node view on ITreeNodeView that redeclares EventsHandler with the type
 * IHireVirtualTerminalTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IHireVirtualTerminalTreeNodeView : ITreeNodeView
	{
		new IHireVirtualTerminalTreeNodeViewEvents EventsHandler { get; set; }
	}
}
