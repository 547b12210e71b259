/*
 * Node view on ITreeNodeView whose EventsHandler is typed IInputTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IInputTreeNodeView : ITreeNodeView
	{
		new IInputTreeNodeViewEvents EventsHandler { get; set; }
	}
}
