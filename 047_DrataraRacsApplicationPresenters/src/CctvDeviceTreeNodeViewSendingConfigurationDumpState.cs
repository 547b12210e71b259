/*
 * A state of the CCTV device node's FSM that runs the configuration synchronization dialog as soon
 * as it is entered. The dialog result is mapped to Success, Canceled or Error, and each of these
 * returns the FSM to its idle state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class CctvDeviceTreeNodeViewSendingConfigurationDumpState : CctvDeviceTreeNodeViewState
    {
        #region Fields
        /// <summary>
        /// Kept so StateEntry can ask the presenter to show the dialog; the same object is also
        /// passed to the base class.
        /// </summary>
        private readonly ICctvDeviceTreeNodeViewPresenterActions _actions;
        #endregion

        #region Constructor
        public CctvDeviceTreeNodeViewSendingConfigurationDumpState(
            ICctvDeviceTreeNodeViewPresenterFSM presenterFSM, 
            ICctvDeviceTreeNodeViewPresenterActions actions, 
            ICctvDeviceTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }
        #endregion

        #region Methods
        /// <summary>
        /// The dialog call finishes before the switch runs, so the state leaves itself in the same
        /// call.
        /// </summary>
        public override void StateEntry()
        {
            switch (_actions.ShowConfigurationSynchronizationDialogView())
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
                    // Any result other than the three handled values throws instead of returning
                    // to idle.
                    throw new System.NotImplementedException();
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
        #endregion
    }
}
