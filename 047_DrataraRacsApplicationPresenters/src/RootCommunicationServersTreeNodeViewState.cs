/*
 * General state of the root communication-servers tree node presenter. Both communication-server
 * commands are handled by calling ThrowInvalidOperationException, and other events are left to the
 * base root state.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    #region References

    using Dratara.Application.Presenters.TreeView.Core;
    #endregion

    public class RootCommunicationServersTreeNodeViewState : RootTreeNodeViewState, IRootCommunicationServersTreeNodeViewState
    {
        #region Constructors
        /// <summary>
        /// Unlike the idle and filling states, this constructor takes only the generic root
        /// interfaces.
        /// </summary>
        public RootCommunicationServersTreeNodeViewState(IRootTreeNodeViewPresenterFSM controllerFSM, IRootTreeNodeViewPresenterActions actions, IRootTreeNodeViewPresenterCommandStates commandStates)
            : base(controllerFSM, actions, commandStates)
        {
        }
        #endregion

        #region IRootCommunicationServersTreeNodeViewEvents   
        public void OnSendConfigurationDumpCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnUpdateFirmwareCommand()
        {
            ThrowInvalidOperationException();
        }
        #endregion
    }
}
