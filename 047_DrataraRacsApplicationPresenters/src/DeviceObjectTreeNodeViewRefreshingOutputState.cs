/*
 * A device object state that runs the output refresh as soon as it is entered and then always
 * returns to idle, whether the refresh succeeded, was canceled or failed. No message is shown here
 * for any of these results.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class DeviceObjectTreeNodeViewRefreshingOutputState : DeviceObjectTreeNodeViewState
    {
        #region Constructors

        public DeviceObjectTreeNodeViewRefreshingOutputState(
            IDeviceObjectTreeNodeViewPresenterFSM presenterFSM,
            IDeviceObjectTreeNodeViewPresenterActions actions,
            IDeviceObjectTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _presenterFSM = presenterFSM;
            _actions = actions;
        }

        #endregion

        public override void StateEntry()
        {
            //Execute refresh output command
            switch (_actions.RefreshOutput())
            {
                case OperationResult.Success:
                    Success();
                    break;
                case OperationResult.Canceled:
                    Canceled();
                    break;
                case OperationResult.Error:
                    Error();
                    break;
                default:
                    // An OperationResult other than the three handled values ends the transition
                    // with an exception instead of a state change.
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            // An error leads to the same idle state as success. Any reporting must therefore
            // happen inside RefreshOutput.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
     
        #region Private Fields

        private readonly IDeviceObjectTreeNodeViewPresenterFSM _presenterFSM;
        private readonly IDeviceObjectTreeNodeViewPresenterActions _actions;
      
        #endregion
    }
}
