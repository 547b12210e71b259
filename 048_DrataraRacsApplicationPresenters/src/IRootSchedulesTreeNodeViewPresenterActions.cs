/*
 * Adds three schedule-specific operations to the root node actions.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;

    public interface IRootSchedulesTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
    {
        void ShowPresentAccessPreview();

        /// <summary>
        /// Returns an AssignViewDialogResult, while CopySchedule reports an OperationResult.
        /// </summary>
        AssignViewDialogResult ShowModalSelectScheduleView();

        OperationResult CopySchedule();
    }
}
