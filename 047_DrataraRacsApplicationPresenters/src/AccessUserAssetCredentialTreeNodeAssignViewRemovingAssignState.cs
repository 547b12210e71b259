/*
 * Handles removing a credential assignment from an asset's tree node. On entry, a confirmation
 * dialog with a check box is shown. Yes or No both continue the removal, and the answer is stored
 * as a flag saying whether to synchronize afterwards. Any other result cancels. After a successful
 * removal, the flag decides whether the partial synchronization view opens.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
   public class AccessUserAssetCredentialTreeNodeAssignViewRemovingAssignState : TreeNodeAssignViewRemovingAssignState
   {
      /// <summary>
      /// Held as the credential-specific actions interface so that the synchronization flag and
      /// views can be reached; the base constructor receives the same object.
      /// </summary>
      private readonly IAccessUserAssetCredentialTreeNodeAssignViewPresenterActions _actions;

      public AccessUserAssetCredentialTreeNodeAssignViewRemovingAssignState(ITreeNodeAssignViewPresenterFSM presenterFSM, IAccessUserAssetCredentialTreeNodeAssignViewPresenterActions actions, ITreeNodeAssignViewPresenterCommandStates commandStates)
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
            // Any other dialog result cancels and leaves the flag at its previous value.
            default:
               Canceled();
               break;
         }
      }


      public override void Success()
      {
         base.Success();

         // This is read after base.Success has run and uses the flag set in StateEntry.
         if (_actions.ShouldSynchronizeAfterRemovingAssign)
            _actions.ShowPartialSynchronizationView();
      }
   }
}
