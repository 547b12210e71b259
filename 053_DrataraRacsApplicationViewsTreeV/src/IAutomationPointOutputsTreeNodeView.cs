/*
 * Root node view contract on IRootTreeNodeView that types EventsHandler as
 * IAutomationPointOutputsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
  public interface IAutomationPointOutputsTreeNodeView : IRootTreeNodeView
	{
		new IAutomationPointOutputsTreeNodeViewEvents EventsHandler { get; set; }
	}
}
