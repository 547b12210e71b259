/*
 * Idle state of a tree node presenter for a virtual controller. It accepts the initialize and
 * synchronize commands and moves the presenter's state machine by assigning
 * PresenterFSM.CurrentState. Initialize hands off to the initializing state, which does its work
 * on entry. Synchronize runs its action here and picks the next state from the dialog result.
 */
using System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class KoneAccessVirtualControllerTreeNodeViewIdleState : TreeNodeViewIdleState, 
        IKoneAccessVirtualControllerTreeNodeViewState
    {
        private readonly IKoneAccessVirtualControllerTreeNodeViewPresenterActions _actions;
        
        public KoneAccessVirtualControllerTreeNodeViewIdleState(IKoneAccessVirtualControllerTreeNodeViewPresenterFSM presenterFSM, 
            IKoneAccessVirtualControllerTreeNodeViewPresenterActions actions, IKoneAccessVirtualControllerTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #region IKoneAccessVirtualControllerTreeNodeViewState implementation

        public void OnInitializeCommand()
        {
            // PresenterFSM is cast to the controller FSM interface to reach
            // StateInitializingController; entering that state runs the initialization, so no
            // action is called here.
            PresenterFSM.CurrentState = (PresenterFSM as IKoneAccessVirtualControllerTreeNodeViewPresenterFSM)
                .StateInitializingController;
        }

        public void OnSynchronizeCommand()
        {
            // The sync action completes before the switch, so the state change follows its result:
            // Ok and Error both go to the node-updating state, Cancel re-enters idle, and any
            // other enum value throws NotImplementedException.
            switch (_actions.SynchronizeConfigurationCommand())
            {
                case ConfigurationSynchronizationViewDialogResult.Ok:
                    Success();
                    break;
                case ConfigurationSynchronizationViewDialogResult.Cancel:
                    Canceled();
                    break;
                case ConfigurationSynchronizationViewDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new NotImplementedException();
            }

        }

        #endregion

        #region TreeView handling

        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        #endregion
    }
}
