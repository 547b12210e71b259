/*
 * Confirms and configures the deletion of an access user asset node, then hands off to the generic
 * deleting flow with Continue. An asset with credentials assigned gets a dialog whose two check
 * boxes choose whether to delete those credentials and whether to synchronize afterwards. An asset
 * without credentials gets a plain yes/no question. After the base success handling, a partial
 * synchronization view is shown if synchronization was requested.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserAssetTreeNodeViewDeletingState : TreeNodeViewDeletingState
    {
        private readonly IAccessUserAssetTreeNodeViewPresenterActions _actions;

        public AccessUserAssetTreeNodeViewDeletingState(
            IAccessUserAssetTreeNodeViewPresenterFSM presenterFSM,
            IAccessUserAssetTreeNodeViewPresenterActions actions,
            IAccessUserAssetTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            if (_actions.HasAssetAnyCredentialAssigned())
            {
                var result = _actions.ShowDoublyCheckableDeleteQuestionDialog();
                if (result.DialogResult == YesNoDialogResult.Yes)
                {
                    // Both check-box choices are stored on the actions object. The credential ids
                    // are saved only when synchronization was chosen, and always before Continue
                    // starts the deletion.
                    _actions.SetDeleteWithAutoUnlinkFlag(false);
                    _actions.DeleteAssignedCredentials = result.CheckBox1Checked;
                    _actions.ShouldSynchronizeAfterDeletion = result.CheckBox2Checked;
                    
                    if (result.CheckBox2Checked) _actions.SaveAssignedCredentialsIdsBeforeDeletionWithSynchronization();
                    
                    Continue();
                }
                else
                {
                    Canceled();
                }
            }
            else
            {
                switch (_actions.ShowModalAcceptDeletingMessage())
                {
                    case AcceptQueryMessageDialogResult.Yes:
                        // Without assigned credentials there is nothing to delete along with the
                        // asset, so DeleteAssignedCredentials is set to false.
                        _actions.DeleteAssignedCredentials = false;
                        _actions.SetDeleteWithAutoUnlinkFlag(false);
                        Continue();
                        break;
                    case AcceptQueryMessageDialogResult.No:
                        Canceled();
                        break;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        public override void Success()
        {
            base.Success();

            if (_actions.ShouldSynchronizeAfterDeletion) _actions.ShowPartialSynchronizationViewForDeletedPersonFormerCredentials();
        }
    }
}
