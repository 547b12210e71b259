/*
 * Runs the confirmation step before an access-user visitor node is deleted, in the same flow as
 * the person deleting state. A visitor holding credentials gets a dialog with two check boxes
 * whose values become the delete-credentials and synchronize flags; other visitors get a plain
 * yes/no question. Continue() passes control to the inherited deleting state and Canceled() stops
 * it. Success may then open a partial synchronization view.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Application.Services.Core.DataLoader;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.CommandsIds;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserVisitorTreeNodeViewDeletingState : TreeNodeViewDeletingState
    {
        /// <summary>
        /// Visitor-specific actions, needed for the credential check, the dialogs and the deletion
        /// flags.
        /// </summary>
        private readonly IAccessUserVisitorTreeNodeViewPresenterActions _actions;
        public AccessUserVisitorTreeNodeViewDeletingState(IAccessUserVisitorTreeNodeViewPresenterFSM presenterFSM
            , IAccessUserVisitorTreeNodeViewPresenterActions actions
            , IAccessUserVisitorTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // Check if the visitor has credentials assigned ...
            if (_actions.HasVisitorAnyCredentialAssigned())
            {
                // Get visitors information about the deleting ...
                DoublyCheckableMessageBoxResultObject result = _actions.ShowDoublyCheckableDeleteQuestionDialog();

                // Prepare deleting ...
                if (result.DialogResult == YesNoDialogResult.Yes)
                {
                    // Prevent asking for auto unlink because the visitor has assigned credentials ...
                    _actions.SetDeleteWithAutoUnlinkFlag(false);
                    // Check box 1 sets DeleteAssignedCredentials and check box 2 sets
                    // ShouldSynchronizeAfterDeletion. When box 2 is ticked, the credential ids are
                    // saved before Continue(), so they are captured ahead of the deletion.
                    _actions.DeleteAssignedCredentials = result.CheckBox1Checked;
                    _actions.ShouldSynchronizeAfterDeletion = result.CheckBox2Checked;

                    // Check if the synchronization should take place ...
                    if (result.CheckBox2Checked)
                        _actions.SaveAssignedCredentialsIdsBeforeDeletionWithSynchronization();

                    // Start execution ...
                    Continue();
                }
                else
                {
                    // Any answer except Yes cancels.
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
                            // The visitor has no credentials assigned on this branch, so none are
                            // marked for deletion and auto-unlink stays off.
                            _actions.DeleteAssignedCredentials = false;
                            _actions.SetDeleteWithAutoUnlinkFlag(false);
                            Continue();
                            break;
                        }
                    case AcceptQueryMessageDialogResult.No:
                        Canceled();
                        break;
                    // An unexpected dialog result raises an error instead of cancelling.
                    default:
                        throw new InvalidOperationException();
                }
            }
        }

        /// <summary>
        /// The synchronization view opens only after base success handling, and only when the flag
        /// set from check box 2 is true.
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
