/*
 * Extends the core tree node actions with everything a credential node presenter does: modal
 * dialogs for adding authentication factors and assigning a user object, paired show and log calls
 * for errors, usage limit, synchronization and reset views, and delete prompts. Settable flags and
 * boolean queries sit beside these calls so an implementation can choose among them.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Domain.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessCredentialTreeNodeViewPresenterActions : 
                                    Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterActions
    {
        bool MoveFactorsToCardBox { get; set; }
        bool ShouldSynchronizeAfterDeletion { get; set; }
        /// <summary>
        /// Read-only, unlike the two flags above, so callers can query it but never set it.
        /// </summary>
        bool IsMasterCredentialSelected { get; } 
        /// <summary>
        /// Returns an AddViewDialogResult that reports how the modal adding dialog closed.
        /// </summary>
        AddViewDialogResult ShowModalAddingCredentialAuthenticationFactorView();
        EditViewDialogResult ShowModalAssignAccessUserObjectView();
        void ShowAssigningError();
        void LogAssigningError();
        void ShowAddingFactorError();
        void LogAddingFactorError();
        void ShowPresentAccessPreview();
        bool IsCardBox();
        void ChangeFocusedNodeToLastAddedFactor();
        bool HasAccessCredentialAnyCardNumberFactor();
        void SetNodeHasChildren();
        void ShowReadCredentialUsageLimitView();
        void ShowSetCredentialUsageLimitView();
        bool AdvancedZoneControllerExistInSystem();
        /// <summary>
        /// Two delete prompts: one returns a ConfirmationCheckableDialogResult, the other a
        /// DoublyCheckableMessageBoxResultObject.
        /// </summary>
        ConfirmationCheckableDialogResult ShowCheckableDeleteQuestionDialog();
        DoublyCheckableMessageBoxResultObject ShowDoublyCheckableDeleteQuestionDialog();
        void SaveCurrentCredentialIdBeforeDeletion();
        void ShowPartialSynchronizationView();
        void ShowResetCredentialAPBView();
    }
}
