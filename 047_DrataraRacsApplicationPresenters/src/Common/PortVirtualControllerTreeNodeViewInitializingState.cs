/*
 * Runs configuration synchronization for a port virtual-controller tree node as soon as this state
 * is entered, and picks the next presenter state from the dialog result. On success it moves to
 * the updating state, then collapses and expands the node. On cancel it moves to the updating
 * state without that refresh. On error it goes back to idle. A repeated initialize command in this
 * state is passed to the base class's ThrowInvalidOperationException.
 */
using System;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class PortVirtualControllerTreeNodeViewInitializingState : TreeNodeViewAddingChildNodeState, IPortVirtualControllerTreeNodeViewState
    {
        private readonly IPortVirtualControllerTreeNodeViewPresenterActions _actions;

        public PortVirtualControllerTreeNodeViewInitializingState(IPortVirtualControllerTreeNodeViewPresenterFSM presenterFSM, IPortVirtualControllerTreeNodeViewPresenterActions actions, IPortVirtualControllerTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            // Kept with its port-specific type because SynchronizeConfigurationCommand is called
            // on it, while Collapse and Expand go through the base's Actions.
            _actions = actions;
        }

        public override void StateEntry()
        {
            switch (_actions.SynchronizeConfigurationCommand())
            {
                case Racs.Application.Presenters.StandardView.Common.ConfigurationSynchronizationViewDialogResult.Success:
                    Success();
                    break;
                case Racs.Application.Presenters.StandardView.Common.ConfigurationSynchronizationViewDialogResult.Canceled:
                    Canceled();
                    break;
                case Racs.Application.Presenters.StandardView.Common.ConfigurationSynchronizationViewDialogResult.Error:
                    Error();
                    break;
                default:
                    // Any result outside the three known values throws instead of leaving the
                    // presenter stuck in this state.
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            // The state is switched before the collapse and expand calls, so anything those calls
            // trigger already sees the updating state.
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
            Actions.Collapse();
            Actions.Expand();
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        public override void Error()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public void OnInitializeCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
