/*
 * Node view on ITreeNodeView that redeclares EventsHandler with the type
 * IKoneGroupControllerDopTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IKoneGroupControllerDopTreeNodeView : ITreeNodeView
	{
		new IKoneGroupControllerDopTreeNodeViewEvents EventsHandler { get; set; }
	}
}
