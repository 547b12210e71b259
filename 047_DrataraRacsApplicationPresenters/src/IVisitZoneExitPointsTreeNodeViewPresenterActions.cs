/*
 * Adds to the root-node actions a modal assigning view that returns AssignViewDialogResult, and
 * separate show and log methods for an assigning error.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IVisitZoneExitPointsTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
    {
        AssignViewDialogResult ShowModalAssigningExitAccessPointsView();

        void ShowAssigningError();
        void LogAssigningError();
    }
}
