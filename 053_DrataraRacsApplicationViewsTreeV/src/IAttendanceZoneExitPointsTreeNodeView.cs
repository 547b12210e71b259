/*
 * Node view contract on IRootTreeNodeView whose EventsHandler is typed
 * IAttendanceZoneExitPointsTreeNodeViewEvents, hiding any inherited one.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
  public interface IAttendanceZoneExitPointsTreeNodeView : IRootTreeNodeView
	{
		new IAttendanceZoneExitPointsTreeNodeViewEvents EventsHandler { get; set; }
	}
}
