/*
 * Node view on ITreeNodeView that redeclares EventsHandler with the type
 * IAutomationPointFunctionKeyTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAutomationPointFunctionKeyTreeNodeView : ITreeNodeView
	{
		new IAutomationPointFunctionKeyTreeNodeViewEvents EventsHandler { get; set; }
	}
}
