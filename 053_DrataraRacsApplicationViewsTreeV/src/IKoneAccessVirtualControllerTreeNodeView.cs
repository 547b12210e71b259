/*
 * Node view on ITreeNodeView that redeclares EventsHandler with the type
 * IKoneAccessVirtualControllerTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IKoneAccessVirtualControllerTreeNodeView : ITreeNodeView
	{
		new IKoneAccessVirtualControllerTreeNodeViewEvents EventsHandler { get; set; }
	}
}
