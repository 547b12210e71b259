/*
 * Runs the device-initialization dialog when the tree node's state machine enters this state, then
 * always returns the machine to idle. StateEntry blocks on ShowInitializeDeviceView and sends its
 * result to Success, Canceled or Error. All three set PresenterFSM.CurrentState to StateIdle, so
 * the outcome does not change where the machine goes next.
 */
using System;
using Dratara.Racs.Application.Presenters.StandardView.Common;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class CctvDeviceTreeNodeViewInitializingDeviceState : CctvDeviceTreeNodeViewState
    {
        #region Members

        private readonly ICctvDeviceTreeNodeViewPresenterActions _actions;

        #endregion Members

        #region Constructor

        public CctvDeviceTreeNodeViewInitializingDeviceState(ICctvDeviceTreeNodeViewPresenterFSM presenterFSM, ICctvDeviceTreeNodeViewPresenterActions actions, ICctvDeviceTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #endregion Constructor

        #region ITreeNodeViewState Members

        public override void StateEntry()
        {
            // Any result outside the three handled values throws NotSupportedException, so adding
            // a dialog result requires a new case here.
            switch (_actions.ShowInitializeDeviceView())
            {
                case ConfigurationSynchronizationViewDialogResult.Success:
                    Success();
                    break;
                case ConfigurationSynchronizationViewDialogResult.Canceled:
                    Canceled();
                    break;
                case ConfigurationSynchronizationViewDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new NotSupportedException();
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
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        #endregion ITreeNodeViewState Members
    }
}
