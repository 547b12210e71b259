/*
 * Node view on ITreeNodeView that redeclares EventsHandler with the type
 * IKoneGroupControllerGroupTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IKoneGroupControllerGroupTreeNodeView : ITreeNodeView
	{
		new IKoneGroupControllerGroupTreeNodeViewEvents EventsHandler { get; set; }
	}
}
