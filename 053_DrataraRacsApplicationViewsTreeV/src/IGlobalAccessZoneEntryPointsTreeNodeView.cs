/*
 * Root node view contract on IRootTreeNodeView that types EventsHandler as
 * IGlobalAccessZoneEntryPointsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
  public interface IGlobalAccessZoneEntryPointsTreeNodeView : IRootTreeNodeView
	{
		new IGlobalAccessZoneEntryPointsTreeNodeViewEvents EventsHandler { get; set; }
	}
}
