/*
 * Visitor credentials root actions: the modal assign dialog
 * ShowModalAssignAccessUserPersonCredentialView, which returns AssignViewDialogResult, plus
 * separate methods to show and to log an assigning error.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserVisitorCredentialsTreeNodeViewPresenterActions: IRootTreeNodeViewPresenterActions
    {
        AssignViewDialogResult ShowModalAssignAccessUserPersonCredentialView();
        void ShowAssigningError();
        void LogAssigningError();
    }
}
