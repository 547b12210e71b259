/*
 * Extends the root-node actions with a modal entry access point assign dialog that returns
 * AssignViewDialogResult, plus separate methods to show and to log an assigning error.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessZoneEntryPointsTreeNodeViewPresenterActions: IRootTreeNodeViewPresenterActions
    {
        AssignViewDialogResult ShowModalAssigningEntryAccessPointsView();
        void ShowAssigningError();
        void LogAssigningError();
    }
}
