/*
 * Node view contract on ITreeNodeView that types its EventsHandler as
 * IAttendanceZoneTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAttendanceZoneTreeNodeView : ITreeNodeView
	{
		new IAttendanceZoneTreeNodeViewEvents EventsHandler { get; set; }
	}
}
