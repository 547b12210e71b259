/*
 * Extends the root-node actions with a modal person credential assign dialog that returns
 * AssignViewDialogResult, plus separate methods to show and to log an assigning error.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserPersonCredentialsTreeNodeViewPresenterActions: IRootTreeNodeViewPresenterActions
    {
        AssignViewDialogResult ShowModalAssignAccessUserPersonCredentialView();
        void ShowAssigningError();
        void LogAssigningError();
    }
}
