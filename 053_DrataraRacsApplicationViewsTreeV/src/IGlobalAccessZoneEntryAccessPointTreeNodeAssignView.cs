/*
 * Assign view contract built on ITreeNodeAssignView, not ITreeNodeView, with EventsHandler typed
 * IGlobalAccessZoneEntryAccessPointTreeNodeAssignViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IGlobalAccessZoneEntryAccessPointTreeNodeAssignView : ITreeNodeAssignView
	{
		new IGlobalAccessZoneEntryAccessPointTreeNodeAssignViewEvents EventsHandler { get; set; }
	}
}
