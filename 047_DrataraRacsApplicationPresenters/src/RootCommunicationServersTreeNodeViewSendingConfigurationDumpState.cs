/*
 * Shows the configuration synchronization dialog as soon as the communication servers root node
 * enters this state. The dialog's result is mapped to the Success, Cancel or Error handler, and
 * all three return the state machine to idle. The send-dump and update-firmware commands are
 * routed to ThrowInvalidOperationException while this state is current, so neither can start again
 * from here.
 */
using System;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Entities.AccessControllerWizard;
using Dratara.Racs.Application.Services.Data;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.Core.Modal.Wizard;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Services.Data.AccessControllerWizard;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Infrastructure.Timing;
using Dratara.Racs.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootCommunicationServersTreeNodeViewSendingConfigurationDumpState : RootTreeNodeViewAddingChildNodeState, IRootCommunicationServersTreeNodeViewState
    {
        /// <summary>
        /// Holds the actions object as the communication-servers actions type so the
        /// synchronization dialog can be shown; the base constructor receives the same object.
        /// </summary>
        private readonly IRootCommunicationServersTreeNodeViewPresenterActions _actions;

        public RootCommunicationServersTreeNodeViewSendingConfigurationDumpState(IRootCommunicationServersTreeNodeViewPresenterFSM presenterFSM, IRootCommunicationServersTreeNodeViewPresenterActions actions, IRootCommunicationServersTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        /// <summary>
        /// The dialog runs inside StateEntry, so the outcome handler, and the switch back to idle,
        /// run before StateEntry returns. A result outside the three cases throws
        /// NotImplementedException.
        /// </summary>
        public override void StateEntry()
        {
            switch (_actions.ShowConfigurationSynchronizationDialogView())
            {
                case ConfigurationSynchronizationViewDialogResult.Success:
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

        /// <summary>
        /// These overrides replace the inherited adding-state handlers with a plain return to idle,
        /// with no node refresh on success or error.
        /// </summary>
        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
        public override void Error()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// Both commands go to the inherited ThrowInvalidOperationException instead of being
        /// handled while this state is current.
        /// </summary>
        public void OnSendConfigurationDumpCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnUpdateFirmwareCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
