/*
 * Node view on ITreeNodeView that redeclares EventsHandler with the type
 * IAutomationPointGroupTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAutomationPointGroupTreeNodeView : ITreeNodeView
	{
		new IAutomationPointGroupTreeNodeViewEvents EventsHandler { get; set; }
	}
}
