/*
 * Node view on ITreeNodeView that redeclares EventsHandler with the type
 * IHireVirtualControllerTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IHireVirtualControllerTreeNodeView : ITreeNodeView
	{
		new IHireVirtualControllerTreeNodeViewEvents EventsHandler { get; set; }
	}
}
