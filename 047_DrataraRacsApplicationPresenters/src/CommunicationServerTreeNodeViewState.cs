/*
 * Gives a communication-server tree node a state that extends the generic tree node state with the
 * two server-specific command handlers, both of which call the inherited
 * ThrowInvalidOperationException helper.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Infrastructure.Logging;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class CommunicationServerTreeNodeViewState : TreeNodeViewState, ICommunicationServerTreeNodeViewState
    {
        /// <summary>
        /// Unlike the filling-child-nodes state, this constructor accepts the generic FSM, actions
        /// and command-state interfaces rather than the communication-server ones.
        /// </summary>
        public CommunicationServerTreeNodeViewState(ITreeNodeViewPresenterFSM controllerFSM,
                                                ITreeNodeViewPresenterActions actions,
                                                ITreeNodeViewPresenterCommandStates commandStates) :
            base(controllerFSM, actions, commandStates)
        {
        }

        #region ICommunicationServerTreeNodeViewEvents members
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
