/*
 * Busy state entered to initialize a virtual controller node. On entry it runs the initialization
 * action once and maps the dialog result to the next state of the presenter's state machine. While
 * this state is current, further initialize or synchronize commands raise
 * InvalidOperationException, so the two operations cannot overlap.
 */
using System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Views.TreeView;

 namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class KoneAccessVirtualControllerTreeNodeViewInitializingState : TreeNodeViewAddingChildNodeState, 
        IKoneAccessVirtualControllerTreeNodeViewState
    {
        private readonly IKoneAccessVirtualControllerTreeNodeViewPresenterActions _actions;

        public KoneAccessVirtualControllerTreeNodeViewInitializingState(IKoneAccessVirtualControllerTreeNodeViewPresenterFSM presenterFSM, 
            IKoneAccessVirtualControllerTreeNodeViewPresenterActions actions, IKoneAccessVirtualControllerTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #region Actions

        public override void StateEntry()
        {
            // Ok calls Success, Cancel calls Canceled and Error calls Error; a result outside
            // these three throws NotImplementedException and leaves CurrentState unchanged.
            switch (_actions.InitializationCommand())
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
           // The state is switched first, and the node is then collapsed and expanded again, which
           // re-shows its child nodes after initialization.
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
            // On error no node refresh is requested; the machine goes straight back to idle.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        #endregion

        #region IKoneAccessVirtualControllerTreeNodeViewState implementation

        public void OnInitializeCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnSynchronizeCommand()
        {
            ThrowInvalidOperationException();
        }
        #endregion
    }
}
