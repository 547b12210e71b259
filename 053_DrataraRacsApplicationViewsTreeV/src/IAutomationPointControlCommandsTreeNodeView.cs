/*
 * Root node view contract that extends IRootTreeNodeView and types EventsHandler as
 * IAutomationPointControlCommandsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
  public interface IAutomationPointControlCommandsTreeNodeView : IRootTreeNodeView
	{
		new IAutomationPointControlCommandsTreeNodeViewEvents EventsHandler { get; set; }
	}
}
