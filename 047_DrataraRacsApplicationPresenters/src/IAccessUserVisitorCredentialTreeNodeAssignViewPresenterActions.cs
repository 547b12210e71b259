/*
 * Adds a settable synchronization flag to the base assign-node actions, together with a checkable
 * remove-assign question returning ConfirmationCheckableDialogResult and a partial synchronization
 * view.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserVisitorCredentialTreeNodeAssignViewPresenterActions: ITreeNodeAssignViewPresenterActions
    {
        bool ShouldSynchronizeAfterRemovingAssign { get; set; }
        ConfirmationCheckableDialogResult ShowCheckableRemoveAssignQuestionDialog();
        void ShowPartialSynchronizationView();
    }
}
