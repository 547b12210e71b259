/*
 * Node view on ITreeNodeView that redeclares EventsHandler with the type
 * IFireProtectionSystemVirtualTerminalTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IFireProtectionSystemVirtualTerminalTreeNodeView : ITreeNodeView
	{
		new IFireProtectionSystemVirtualTerminalTreeNodeViewEvents EventsHandler { get; set; }
	}
}
