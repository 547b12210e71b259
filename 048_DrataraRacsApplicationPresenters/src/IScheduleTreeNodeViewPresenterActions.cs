/*
 * Adds two modal schedule-editing operations to the base tree node actions.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;

    public interface IScheduleTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        /// <summary>
        /// Both modal calls return an AddViewDialogResult.
        /// </summary>
        AddViewDialogResult ShowModalAddingSpecialeventsView();

        AddViewDialogResult ShowModalEditingWeeklySchedulesView();
    }
}
