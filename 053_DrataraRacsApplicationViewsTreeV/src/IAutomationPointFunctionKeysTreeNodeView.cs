/*
 * Root node view contract on IRootTreeNodeView that types EventsHandler as
 * IAutomationPointFunctionKeysTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
  public interface IAutomationPointFunctionKeysTreeNodeView : IRootTreeNodeView
	{
		new IAutomationPointFunctionKeysTreeNodeViewEvents EventsHandler { get; set; }
	}
}
