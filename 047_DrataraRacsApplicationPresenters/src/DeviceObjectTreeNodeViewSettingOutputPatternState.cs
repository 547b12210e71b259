/*
 * The second step of setting an output pattern, entered after the parameter dialog succeeds. On
 * entry it runs SetOutputPattern and returns to idle for every handled result, so after one
 * attempt the node is idle again.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class DeviceObjectTreeNodeViewSettingOutputPatternState : DeviceObjectTreeNodeViewState
    {
        #region Constructors

        public DeviceObjectTreeNodeViewSettingOutputPatternState(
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
            //Execute set output pattern command
            switch (_actions.SetOutputPattern())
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
                    // An OperationResult outside success, canceled and error throws here instead
                    // of changing state.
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
            // Failure leaves the same way as success. Reporting an error is left to
            // SetOutputPattern.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
     
        #region Private Fields

        private readonly IDeviceObjectTreeNodeViewPresenterFSM _presenterFSM;
        private readonly IDeviceObjectTreeNodeViewPresenterActions _actions;
      
        #endregion
    }
}
