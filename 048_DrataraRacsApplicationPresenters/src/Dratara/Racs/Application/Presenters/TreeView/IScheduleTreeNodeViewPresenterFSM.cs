/*
 * Adds two schedule states to the tree-node FSM contract: adding an exception schedule and editing
 * weekly schedules.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IScheduleTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateAddingNewExceptionSchedule { get; }
        ITreeNodeViewState StateEditWeeklySchedules { get; }
    }
}
