/*
 * Person credential assign actions: the settable synchronization flag, checkable remove-assign
 * dialog and partial synchronization view, plus a boolean check and a message box for the case
 * where a default credential was selected for removal.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserPersonCredentialTreeNodeAssignViewPresenterActions: ITreeNodeAssignViewPresenterActions
    {
        bool ShouldSynchronizeAfterRemovingAssign { get; set; }
        bool WereDefaultCredentialSelectedToRemove();
        void ShowDefaultCredentialSelectedToRemoveMessageBox();
        ConfirmationCheckableDialogResult ShowCheckableRemoveAssignQuestionDialog();
        void ShowPartialSynchronizationView();
    }
}
