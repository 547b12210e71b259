/*
 * Adds to the root actions a modal calendar selection returning AssignViewDialogResult and a
 * calendar copy returning OperationResult.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.Core;
	using Dratara.Application.Presenters.TreeView.Core;

	public interface IRootCalendarsTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
	{
		AssignViewDialogResult ShowModalSelectCalendarView();

		OperationResult CopyCalendar();
	}
}
