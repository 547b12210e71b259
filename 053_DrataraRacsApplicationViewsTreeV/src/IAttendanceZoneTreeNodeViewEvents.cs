/*
 * Extends ITreeNodeViewEvents with three parameterless void callbacks, and
 * IAttendanceZoneTreeNodeView uses it as its handler type.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAttendanceZoneTreeNodeViewEvents : ITreeNodeViewEvents
	{
		void OnAssignEntryAccessPointCommand();

		void OnAssignExitAccessPointCommand();

		void OnShowAttendanceMonitoringCommand();
	}
}
