/*
 * Handles removing a credential assignment from a person's tree node. It follows the same flow as
 * the asset and visitor variants, but first checks whether the default credential is among those
 * selected for removal. If it is, a message is shown and the state machine returns straight to
 * idle without asking anything. Otherwise a checkable confirmation sets the
 * synchronize-after-removal flag and continues, or the operation is cancelled. After a successful
 * removal, the flag decides whether the partial synchronization view opens.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
   public class AccessUserPersonCredentialTreeNodeAssignViewRemovingAssignState: TreeNodeAssignViewRemovingAssignState
   {
      private readonly IAccessUserPersonCredentialTreeNodeAssignViewPresenterActions _actions;

      public AccessUserPersonCredentialTreeNodeAssignViewRemovingAssignState(ITreeNodeAssignViewPresenterFSM presenterFSM, IAccessUserPersonCredentialTreeNodeAssignViewPresenterActions actions, ITreeNodeAssignViewPresenterCommandStates commandStates)
         : base(presenterFSM, actions, commandStates)
      {
         _actions = actions;
      }


      public override void StateEntry()
      {
         // This guard runs before the dialog, so a selection that includes the default credential
         // never reaches the confirmation or the removal.
         if (_actions.WereDefaultCredentialSelectedToRemove())
         {
            _actions.ShowDefaultCredentialSelectedToRemoveMessageBox();
            // Sets the idle state directly instead of calling Continue or Canceled.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
         }
         else
         {
            switch (_actions.ShowCheckableRemoveAssignQuestionDialog())
            {
               case ConfirmationCheckableDialogResult.Yes:
                  _actions.ShouldSynchronizeAfterRemovingAssign = true;
                  Continue();
                  break;
               case ConfirmationCheckableDialogResult.No:
                  _actions.ShouldSynchronizeAfterRemovingAssign = false;
                  Continue();
                  break;
               // Any result other than Yes or No cancels and leaves the synchronization flag
               // unchanged.
               default:
                  Canceled();
                  break;
            }
         }
      }


      public override void Success()
      {
         base.Success();

         // The flag set during StateEntry is checked only after base.Success has finished.
         if (_actions.ShouldSynchronizeAfterRemovingAssign)
            _actions.ShowPartialSynchronizationView();
      }
   }
}
