/*
 * Node view on ITreeNodeView whose EventsHandler is typed
 * IAutomationPointControlCommandTreeNodeViewEvents, hiding any inherited declaration.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAutomationPointControlCommandTreeNodeView : ITreeNodeView
	{
		new IAutomationPointControlCommandTreeNodeViewEvents EventsHandler { get; set; }
	}
}
