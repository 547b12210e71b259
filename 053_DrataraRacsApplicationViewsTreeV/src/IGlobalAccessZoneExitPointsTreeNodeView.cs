/*
 * Root node view contract on IRootTreeNodeView that types EventsHandler as
 * IGlobalAccessZoneExitPointsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
  public interface IGlobalAccessZoneExitPointsTreeNodeView : IRootTreeNodeView
	{
		new IGlobalAccessZoneExitPointsTreeNodeViewEvents EventsHandler { get; set; }
	}
}
