/*
 * Runs the entry creation wizard as a modal dialog from the doors root node and maps its outcome
 * to a state transition. Success reports the new child node, sets the presenter back to idle and
 * selects the last added door, while cancel and error use the base handlers. Group and
 * entry-creator commands are refused while the wizard state is current.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Application.Presenters.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessControllerDoorsTreeNodeViewShowEntryCreatorState : RootTreeNodeViewAddingChildNodeState, IRootAccessControllerDoorsTreeNodeViewState
    {
        readonly IStandardRootAccessControllerDoorsTreeNodeViewPresenterActions _actions;

        public RootAccessControllerDoorsTreeNodeViewShowEntryCreatorState(
            IStandardRootAccessControllerDoorsTreeNodeViewPresenterFSM presenterFSM,
            IStandardRootAccessControllerDoorsTreeNodeViewPresenterActions actions,
            IRootAccessControllerDoorsTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // Any result other than Success, Canceled or Error throws NotImplementedException.
            switch (_actions.ShowModalEntryCreateWizardView())
            {
                case AddViewDialogResult.Success:
                    Success();
                    break;

                case AddViewDialogResult.Canceled:
                    Canceled();
                    break;

                case AddViewDialogResult.Error:
                    Error();
                    break;

                default:
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            _actions.NotifyEventNewChildNodeAdded();
            // Idle is set before the door is selected, so anything the selection triggers sees the
            // idle state as current.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
            _actions.SelectLastAddedDoor();
        }

        public void OnAddGroupCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowEntryCreatorCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
