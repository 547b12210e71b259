/*
 * Runs the step that sets a controller's communication key. When the state machine makes this
 * state current, StateEntry shows the key dialog and sends its OperationResult to Success,
 * Canceled or Error. All three outcomes go straight back to the idle state, so no command flags
 * change and the node view is not refreshed. Every controller command handler comes from
 * AccessControllerTreeNodeViewState and rejects the command while this state is current.
 */
using System;

using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    //*************************************************************************
    //
    // AccessControllerTreeNodeViewChangingCommunicationKeyState class
    // 
    // Purpose: to describe the IAccessControllerTreeNodeViewPresenter changing communication key state
    //
    //*************************************************************************
    public class AccessControllerTreeNodeViewChangingCommunicationKeyState : AccessControllerTreeNodeViewState
    {
        /// <summary>
        /// Same object that is passed to the base constructor, held here under the
        /// controller-specific interface so the key dialog can be called without a cast.
        /// </summary>
        private readonly IAccessControllerTreeNodeViewPresenterActions _actions;

        public AccessControllerTreeNodeViewChangingCommunicationKeyState(
            IAccessControllerTreeNodeViewPresenterFSM presenterFSM,
            IAccessControllerTreeNodeViewPresenterActions actions,
            IAccessControllerTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // Each of the three known results maps to one outcome method; any other
            // OperationResult value throws, so a new member needs its own case here.
            switch (_actions.ShowSetControllerCommunicationKeyView())
            {
                case OperationResult.Success:
                    Success();
                    break;
                case OperationResult.Canceled:
                    Canceled();
                    break;
                case OperationResult.Failed:
                    Error();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
