/*
 * Asset node actions beyond ITreeNodeViewPresenterActions, grouped into credential assignment,
 * error reporting, focus handling after an update, deletion, and two extra views. For deletion it
 * exposes two settable boolean flags. These sit beside a doubly checkable delete question dialog,
 * a method that saves assigned credential ids, and a partial synchronization view for former
 * credentials. Read-only checks report whether the node is a group child, whether the last update
 * changed or set a group, and whether any credential is assigned.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserAssetTreeNodeViewPresenterActions: ITreeNodeViewPresenterActions
    {
        bool DeleteAssignedCredentials { get; set; }
        bool ShouldSynchronizeAfterDeletion { get; set; }
        AssignViewDialogResult ShowModalAssigningAccessCredentialView();
        bool IsGroupChildNode();
        void ShowAssigningError();
        void LogAssigningError();
        bool GroupHasChangedOnLastUpdating();
        void ChangeFocusedNodeToLastUpdatedAsset();
        bool LastUpdatedAssetHasGroup();
        bool HasAssetAnyCredentialAssigned();
        DoublyCheckableMessageBoxResultObject ShowDoublyCheckableDeleteQuestionDialog();
        void ShowPartialSynchronizationViewForDeletedPersonFormerCredentials();
        void SaveAssignedCredentialsIdsBeforeDeletionWithSynchronization();
        void ShowAccessUserAssetAllowedUsersView();
        void ShowUserLocationView();
    }
}
