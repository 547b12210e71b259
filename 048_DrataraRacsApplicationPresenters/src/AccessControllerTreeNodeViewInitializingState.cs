/*
 * Initializes a controller through a dialog and then picks the next state from how the dialog
 * closed. StateEntry maps StandardDialogResult: Ok goes to the updating node view state and then
 * collapses and re-expands the node. Cancel goes to the updating node view state without
 * collapsing. Error returns to idle. The class derives from the core adding-child-node state and
 * implements the controller interface itself, rejecting every controller command.
 */
using System;

using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    //*************************************************************************
    //
    // AccessControllerTreeNodeViewInitializingState class
    // 
    // Purpose: to describe the IAccessControllerTreeNodeViewPresenter Initializing state
    //
    //*************************************************************************
    public class AccessControllerTreeNodeViewInitializingState : TreeNodeViewAddingChildNodeState, IAccessControllerTreeNodeViewState
    {
        /// <summary>
        /// Controller-specific view of the actions object given to the base, needed for the
        /// initialization dialog.
        /// </summary>
        private readonly IAccessControllerTreeNodeViewPresenterActions _actions;

        public AccessControllerTreeNodeViewInitializingState(
            IAccessControllerTreeNodeViewPresenterFSM presenterFSM,
            IAccessControllerTreeNodeViewPresenterActions actions,
            IAccessControllerTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // Ok, Cancel and Error each have a case; any other StandardDialogResult throws
            // NotImplementedException.
            switch (_actions.ShowControllerInitializationDialogView())
            {
                case StandardDialogResult.Ok:
                    Success();
                    break;
                case StandardDialogResult.Cancel:
                    Canceled();
                    break;
                case StandardDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            // The state changes before Collapse and Expand, so both run with the updating node
            // view state already current rather than this one.
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;

            Actions.Collapse();
            Actions.Expand();
        }

        public override void Canceled()
        {
            // A cancelled dialog still passes through the updating node view state but skips the
            // collapse and expand done on success.
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        public override void Error()
        {
            // Only an error skips the node-view update and returns straight to idle.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// Every controller command throws while initialization is the current state.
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

        public void OnShowControllerHardwareResourcesConfigurationViewCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
