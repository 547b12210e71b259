/*
 * Shared base for access controller states that carry out a single operation. It extends the
 * generic tree node state with every controller command handler, and each handler rejects its
 * command. The constructor takes the generic core interfaces, so subclasses can pass
 * controller-specific objects that also satisfy them. Some states must accept commands, such as
 * idle, filling child nodes and initializing. Those derive from core tree states instead and
 * implement IAccessControllerTreeNodeViewState themselves.
 */
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    //*************************************************************************
    //
    // AccessControllerTreeNodeViewState class
    // 
    // Purpose: to describe the IAccessControllerTreeNodeViewPresenter base state
    //
    //*************************************************************************
    public class AccessControllerTreeNodeViewState : Dratara.Application.Presenters.TreeView.Core.TreeNodeViewState, IAccessControllerTreeNodeViewState
    {
        /// <summary>
        /// Takes the generic FSM, actions and command-state types and forwards them unchanged.
        /// Subclasses keep their own controller-typed copies when they need controller members.
        /// </summary>
        public AccessControllerTreeNodeViewState(
            Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterFSM controllerFSM,
            Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterActions actions,
            Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterCommandStates commandStates) : base(controllerFSM, actions, commandStates)
        {
        }

        /// <summary>
        /// Every handler here raises through ThrowInvalidOperationException. They are not virtual,
        /// so the subclasses in this namespace that derive from this class keep that rejection.
        /// </summary>
        public void OnInitializeCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnSendConfigurationDumpCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnSetClockCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnRestartControllerCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnRestartControllerWithDynamicDataClearCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnSetCommunicationKeyCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnSetLicenseFileCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnUpdateFirmwareCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAssignNetworkCommand()
        {
            ThrowInvalidOperationException();
        }

        /// <summary>
        /// Also rejected here; only the idle state acts on this command.
        /// </summary>
        public void OnShowControllerHardwareResourcesConfigurationViewCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
