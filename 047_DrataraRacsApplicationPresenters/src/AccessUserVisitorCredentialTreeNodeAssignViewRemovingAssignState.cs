/*
 * Handles removing a credential assignment from a visitor's tree node. A checkable confirmation
 * dialog decides the outcome: Yes or No continue the removal and store whether to synchronize
 * afterwards, and any other result cancels. Once the removal succeeds, the stored flag decides
 * whether the partial synchronization view is shown.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
   public class AccessUserVisitorCredentialTreeNodeAssignViewRemovingAssignState : TreeNodeAssignViewRemovingAssignState
   {
      /// <summary>
      /// Kept in its credential-specific form because the synchronization flag and views live on
      /// this interface; the base constructor receives the same object.
      /// </summary>
      private readonly IAccessUserVisitorCredentialTreeNodeAssignViewPresenterActions _actions;

      public AccessUserVisitorCredentialTreeNodeAssignViewRemovingAssignState(ITreeNodeAssignViewPresenterFSM presenterFSM, IAccessUserVisitorCredentialTreeNodeAssignViewPresenterActions actions, ITreeNodeAssignViewPresenterCommandStates commandStates)
         : base(presenterFSM, actions, commandStates)
      {
         _actions = actions;
      }


      public override void StateEntry()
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
            // Cancels without setting the synchronization flag, so it keeps whatever value it had
            // before.
            default:
               Canceled();
               break;
         }
      }


      public override void Success()
      {
         base.Success();

         // Uses the flag chosen in StateEntry, after base.Success has run.
         if (_actions.ShouldSynchronizeAfterRemovingAssign)
            _actions.ShowPartialSynchronizationView();
      }
   }
}
