/*
 * Extends the root-node actions with a modal assign dialog that returns AssignViewDialogResult,
 * plus separate methods to show an assigning error and to log it.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserAssetCredentialsTreeNodeViewPresenterActions: IRootTreeNodeViewPresenterActions
    {
        AssignViewDialogResult ShowModalAssignAccessUserAssetCredentialView();
        void ShowAssigningError();
        void LogAssigningError();
    }
}
