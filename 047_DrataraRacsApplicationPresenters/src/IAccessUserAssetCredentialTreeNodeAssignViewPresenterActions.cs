/*
 * Adds a settable synchronization flag and two UI steps to the base assign-node actions: a
 * checkable remove-assign question returning ConfirmationCheckableDialogResult, and a partial
 * synchronization view.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserAssetCredentialTreeNodeAssignViewPresenterActions: ITreeNodeAssignViewPresenterActions
    {
        bool ShouldSynchronizeAfterRemovingAssign { get; set; }
        ConfirmationCheckableDialogResult ShowCheckableRemoveAssignQuestionDialog();
        void ShowPartialSynchronizationView();
    }
}
