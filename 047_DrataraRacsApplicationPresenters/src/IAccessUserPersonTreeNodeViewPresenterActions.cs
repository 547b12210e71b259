/*
 * Person node actions beyond ITreeNodeViewPresenterActions. Like the asset node, it has credential
 * assignment, error show and log, focus after an update, deletion flags with a doubly checkable
 * question dialog, and a user location view. It adds a modal asset assign dialog, online edit and
 * online delete wizards, a reset credential APB view, and a card template select view. The two
 * wizards and the card template view return bool rather than a dialog result object.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserPersonTreeNodeViewPresenterActions: ITreeNodeViewPresenterActions
    {
        bool DeleteAssignedCredentials { get; set; }
        bool ShouldSynchronizeAfterDeletion { get; set; }
        AssignViewDialogResult ShowModalAssigningAccessCredentialView();
        AssignViewDialogResult ShowModalAssigningAccessUserAssetView();
        void ShowAssigningError();
        void LogAssigningError();
        bool IsGroupChildNode();
        bool GroupHasChangedOnLastUpdating();
        void ChangeFocusedNodeToLastUpdatedPerson();
        bool LastUpdatedPersonHasGroup();
        bool HasPersonAnyCredentialAssigned();
        DoublyCheckableMessageBoxResultObject ShowDoublyCheckableDeleteQuestionDialog();
        void ShowPartialSynchronizationViewForDeletedPersonFormerCredentials();
        void SaveAssignedCredentialsIdsBeforeDeletionWithSynchronization();
        bool ShowModalPersonOnlineEditWizard();
        bool ShowModalPersonOnlineDeleteWizard();
        void ShowUserLocationView();
        void ShowResetCredentialAPBView();
        bool ShowCardTemplateSelectView();
    }
}
