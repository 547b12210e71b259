/*
 * Handles the root access controllers node's two commands while the node is idle: running the
 * access controller wizard and sending a configuration dump. Each command calls the actions
 * object, which returns a dialog result, and maps that result to a handler that sets the presenter
 * state machine's CurrentState. A successful wizard adds the new child node and expands the node,
 * then returns to idle. A successful dump moves to the updating state and refreshes the node by
 * collapsing and expanding it. An error moves to updating with no refresh, and a cancel returns to
 * idle.
 */
using System;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Application.Services.Data;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.Core.Modal.Dialog;
using Dratara.Application.Presenters.Core.Modal.MessageBox;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessControllersTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootAccessControllersTreeNodeViewState
    {
        /// <summary>
        /// Holds the actions object as the access-controller actions type, so the wizard and dump
        /// calls are available; the base constructor receives the same object.
        /// </summary>
        private readonly IRootAccessControllersTreeNodeViewPresenterActions _actions;

        public RootAccessControllersTreeNodeViewIdleState(IRootTreeNodeViewPresenterFSM presenterFSM, IRootAccessControllersTreeNodeViewPresenterActions actions, IRootAccessControllersTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }
        
        /// <summary>
        /// Any result other than Ok, Cancel or Error throws NotImplementedException, so a new
        /// StandardDialogResult value needs its own case here.
        /// </summary>
        public void OnShowAccessControllerWizardCommand()
        {
            switch (_actions.ShowAccessControllerWizard())
            {
                case StandardDialogResult.Ok:
                    WizardSuccess();
                    break;
                case StandardDialogResult.Cancel:
                    Canceled();
                    break;
                case StandardDialogResult.Error:
                    WizardError();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Works like the wizard command, with the synchronization dialog's result type; both
        /// commands send a cancel to the same Canceled override.
        /// </summary>
        public void OnSendConfigurationDumpCommand()
        {
            switch (_actions.SendConfigurationDumpCommand())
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
        /// The new child is added and selected before the event is raised and before the node is
        /// marked as having children and expanded; the return to idle comes last.
        /// </summary>
        private void WizardSuccess()
        {
            Actions.AddChildNodeAndSelectIt();
            Actions.NotifyEventNewChildNodeAdded();
            Actions.SetNodeHasChildren();
            Actions.Expand();
            
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
        /// <summary>
        /// The failure is both logged and shown to the user, and the node goes back to idle.
        /// </summary>
        private void WizardError()
        {
            Actions.LogAddingError();
            Actions.ShowAddingError();

            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// The state changes to updating before the collapse and expand, so that refresh runs while
        /// the updating state is current.
        /// </summary>
        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;

            _actions.Collapse();
            _actions.Expand();
        }
        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
        /// <summary>
        /// Enters the same updating state as Success but skips the collapse and expand refresh.
        /// </summary>
        public override void Error()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }
    }
}
