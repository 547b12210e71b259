/*
 * Root node view contract on IRootTreeNodeView that types EventsHandler as
 * IAutomationPointInputsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
  public interface IAutomationPointInputsTreeNodeView : IRootTreeNodeView
	{
		new IAutomationPointInputsTreeNodeViewEvents EventsHandler { get; set; }
	}
}
