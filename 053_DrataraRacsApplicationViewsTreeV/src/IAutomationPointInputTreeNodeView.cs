/*
 * Node view on ITreeNodeView that redeclares EventsHandler with the type
 * IAutomationPointInputTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAutomationPointInputTreeNodeView : ITreeNodeView
	{
		new IAutomationPointInputTreeNodeViewEvents EventsHandler { get; set; }
	}
}
