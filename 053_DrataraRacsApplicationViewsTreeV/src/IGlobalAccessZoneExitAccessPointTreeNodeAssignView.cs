/*
 * Assign view contract built on ITreeNodeAssignView, with EventsHandler typed
 * IGlobalAccessZoneExitAccessPointTreeNodeAssignViewEvents, hiding any inherited one.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IGlobalAccessZoneExitAccessPointTreeNodeAssignView : ITreeNodeAssignView
	{
		new IGlobalAccessZoneExitAccessPointTreeNodeAssignViewEvents EventsHandler { get; set; }
	}
}
