/*
 * Asks the operator to confirm deletion of an access credential and stores the chosen options on
 * the actions object, then hands over to the base deletion flow through Continue. If the
 * credential has a card number factor, a dialog with two check boxes decides whether factors move
 * to the card box and whether synchronization follows. Otherwise the Yes or No answer of a
 * checkable dialog decides synchronization alone. Success runs the base success handling and then
 * opens the partial synchronization view if synchronization was chosen.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Presenters.TreeView.Core;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    internal class AccessCredentialTreeNodeViewDeletingState : TreeNodeViewDeletingState
    {
        private readonly IAccessCredentialTreeNodeViewPresenterActions _actions;
        public AccessCredentialTreeNodeViewDeletingState(
            ITreeNodeViewPresenterFSM presenterFSM,
            IAccessCredentialTreeNodeViewPresenterActions actions,
            ITreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            if (_actions.HasAccessCredentialAnyCardNumberFactor())
            {
                var result = _actions.ShowDoublyCheckableDeleteQuestionDialog();
                // The check box values are read only on Yes; on No the flags stay as they were and
                // the state cancels.
                if (result.DialogResult == YesNoDialogResult.Yes)
                {
                    
                    // Every confirming path turns the auto-unlink flag off before Continue.
                    Actions.SetDeleteWithAutoUnlinkFlag(false);
                    _actions.MoveFactorsToCardBox = result.CheckBox1Checked;
                    _actions.ShouldSynchronizeAfterDeletion = result.CheckBox2Checked;
                    // The id is saved before Continue starts the deletion, and only when
                    // synchronization was ticked.
                    if(result.CheckBox2Checked)
                        _actions.SaveCurrentCredentialIdBeforeDeletion();

                    Continue();
                }
                else
                {
                    Canceled();
                }
            }
            else
            {
                var result = _actions.ShowCheckableDeleteQuestionDialog();
                switch (result)
                {
                    // Yes deletes and synchronizes, No deletes without synchronizing, and Cancel
                    // or Closed aborts.
                    case ConfirmationCheckableDialogResult.Yes:
                        
                        Actions.SetDeleteWithAutoUnlinkFlag(false);
                        _actions.MoveFactorsToCardBox = false;
                        _actions.ShouldSynchronizeAfterDeletion = true;
                        _actions.SaveCurrentCredentialIdBeforeDeletion();

                        Continue();

                        break;
                    case ConfirmationCheckableDialogResult.No:

                        Actions.SetDeleteWithAutoUnlinkFlag(false);
                        _actions.MoveFactorsToCardBox = false;
                        _actions.ShouldSynchronizeAfterDeletion = false;

                        Continue();

                        break;

                    case ConfirmationCheckableDialogResult.Cancel:
                    case ConfirmationCheckableDialogResult.Closed:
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
            // The flag was set in StateEntry, so a Yes in the plain dialog always leads to the
            // synchronization view here.
            if (_actions.ShouldSynchronizeAfterDeletion)
                _actions.ShowPartialSynchronizationView();
        }
    }
}
