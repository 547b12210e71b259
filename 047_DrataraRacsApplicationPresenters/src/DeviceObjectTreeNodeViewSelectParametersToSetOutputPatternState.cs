/*
 * The first step of setting an output pattern on a device object: on entry it shows a modal dialog
 * for choosing the pattern parameters. Success moves on to the setting state, which applies the
 * pattern, while a cancel or fault goes back to idle.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class DeviceObjectTreeNodeViewSelectParametersToSetOutputPatternState : DeviceObjectTreeNodeViewState
    {
        #region Constructors

        public DeviceObjectTreeNodeViewSelectParametersToSetOutputPatternState(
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
            //Show modal view window to select parameters for set pattern to output
            switch (_actions.ShowModalSelectParametersToSetOutputPattern())
            {
                case EditViewDialogResult.Success:
                    Success();
                    break;
                case EditViewDialogResult.Canceled:
                    Canceled();
                    break;
                case EditViewDialogResult.Fault:
                    Error();
                    break;
                default:
                    // An EditViewDialogResult other than the three handled values throws rather
                    // than leaving the state machine in this state.
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            // StateSettingPattern is read through the typed FSM reference kept by the constructor.
            // Only success reaches it, so a pattern is applied only after parameters were chosen.
            _presenterFSM.CurrentState = _presenterFSM.StateSettingPattern;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            // A fault returns to idle without showing a message in this state.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
     
        #region Private Fields

        private readonly IDeviceObjectTreeNodeViewPresenterFSM _presenterFSM;
        private readonly IDeviceObjectTreeNodeViewPresenterActions _actions;
      
        #endregion
    }
}
