/*
 * Visitor node actions beyond ITreeNodeViewPresenterActions: modal dialogs for assigning
 * credentials and assets, error show and log, focus handling after an update, deletion, and extra
 * views. Deletion uses two settable boolean flags next to a doubly checkable question dialog, a
 * method that saves assigned credential ids, and a partial synchronization view. Of the extra
 * views, ShowCardTemplateSelectView returns bool instead of a dialog result object.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserVisitorTreeNodeViewPresenterActions: ITreeNodeViewPresenterActions
    {
        bool DeleteAssignedCredentials { get; set; }
        bool ShouldSynchronizeAfterDeletion { get; set; }
        AssignViewDialogResult ShowModalAssigningAccessCredentialView();
        AssignViewDialogResult ShowModalAssigningAccessUserAssetView();
        void ShowAssigningError();
        void LogAssigningError();
        bool IsGroupChildNode();
        bool GroupHasChangedOnLastUpdating();
        void ChangeFocusedNodeToLastUpdatedVisitor();
        bool LastUpdatedVisitorHasGroup();
        bool HasVisitorAnyCredentialAssigned();
        DoublyCheckableMessageBoxResultObject ShowDoublyCheckableDeleteQuestionDialog();
        void ShowPartialSynchronizationViewForDeletedPersonFormerCredentials();
        void SaveAssignedCredentialsIdsBeforeDeletionWithSynchronization();
        void ShowUserLocationView();
        void ShowResetCredentialAPBView();
        bool ShowCardTemplateSelectView();
    }
}
