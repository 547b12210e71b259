/*
 * Runs the confirmation step before an access-user person node is deleted, and picks the dialog by
 * whether the person holds credentials. The user's answers are written onto the actions object as
 * flags: delete credentials, synchronize afterwards, and no auto-unlink. Continue() then lets the
 * inherited deleting state proceed, or Canceled() ends it. After a successful deletion, Success
 * reads the stored synchronize flag and may open a partial synchronization view.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using System;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Application.Services.Core.DataLoader;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.CommandsIds;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserPersonTreeNodeViewDeletingState : TreeNodeViewDeletingState
    {
        /// <summary>
        /// Person-specific actions, needed for the credential check, the dialogs and the deletion
        /// flags.
        /// </summary>
        private readonly IAccessUserPersonTreeNodeViewPresenterActions _actions;

        public AccessUserPersonTreeNodeViewDeletingState(IAccessUserPersonTreeNodeViewPresenterFSM presenterFSM,
        IAccessUserPersonTreeNodeViewPresenterActions actions,
                                                                       IAccessUserPersonTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // Check if the person has credentials assigned ...
            if (_actions.HasPersonAnyCredentialAssigned())
            {
                // Get persons information about the deleting ...
                DoublyCheckableMessageBoxResultObject result = _actions.ShowDoublyCheckableDeleteQuestionDialog();

                // Prepare deleting ...
                if (result.DialogResult == YesNoDialogResult.Yes)
                {
                    // Prevent asking for auto unlink because the person has assigned credentials ...
                    _actions.SetDeleteWithAutoUnlinkFlag(false);
                    // Check box 1 decides whether the assigned credentials go with the person.
                    _actions.DeleteAssignedCredentials = result.CheckBox1Checked;
                    // Check box 2 is stored here and read again in Success. When it is ticked, the
                    // credential ids are saved before Continue() hands over to the deletion, so
                    // they are captured first.
                    _actions.ShouldSynchronizeAfterDeletion = result.CheckBox2Checked;

                    // Check if the synchronization should take place ...
                    if (result.CheckBox2Checked)
                        _actions.SaveAssignedCredentialsIdsBeforeDeletionWithSynchronization();

                    // Start execution ...
                    Continue();
                }
                else
                {
                    // Any answer other than Yes cancels the deletion.
                    Canceled();
                }
            }
            else
            {
                // Show "Are you sure?" message ...
                switch (_actions.ShowModalAcceptDeletingMessage())
                {
                    case AcceptQueryMessageDialogResult.Yes:
                        {
                            // On this branch the person has no credentials assigned, so nothing is
                            // marked for deletion alongside the person and auto-unlink stays off.
                            _actions.DeleteAssignedCredentials = false;
                            _actions.SetDeleteWithAutoUnlinkFlag(false);
                            Continue();
                            break;
                        }
                    case AcceptQueryMessageDialogResult.No:
                        Canceled();
                        break;
                    // A result other than Yes or No is treated as an invalid state, not as a
                    // cancellation.
                    default:
                        throw new InvalidOperationException();
                }
            }
        }

        /// <summary>
        /// Base success handling runs before the optional synchronization view. That view opens
        /// only when ShouldSynchronizeAfterDeletion is true, which StateEntry sets from check box
        /// 2.
        /// </summary>
        public override void Success()
        {
            base.Success();

            // Check if we should synch ...
            if (_actions.ShouldSynchronizeAfterDeletion)
                _actions.ShowPartialSynchronizationViewForDeletedPersonFormerCredentials();
        }
    }
}
