/*
 * Defines the states of a finite state machine for an access user visitor tree node, and every
 * transition is made by assigning PresenterFSM.CurrentState. The idle state sends the two assign
 * commands to their assigning states and runs the location, APB reset and card template commands
 * directly through the actions. The updating-node-view state rejects all five visitor commands and
 * sets the two assign commands to enabled, disabled or hidden. It bases this on whether the node
 * is editable and whether the operator has system administrator scope. Each assigning state reads
 * a modal dialog result in StateEntry and maps it to Success, Canceled or Error.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    #region StateMachine
    public class AccessUserVisitorTreeNodeViewIdleState : TreeNodeViewIdleState, IAccessUserVisitorTreeNodeViewState, IAccessUserVisitorTreeNodeViewEvents
    {
        private readonly IAccessUserVisitorTreeNodeViewPresenterActions _actions;

        /// <summary>
        /// The base constructor takes the generic tree node interfaces, so the visitor-specific
        /// actions are also kept in _actions to reach members the base does not expose.
        /// </summary>
        public AccessUserVisitorTreeNodeViewIdleState(IAccessUserVisitorTreeNodeViewPresenterFSM presenterFSM, IAccessUserVisitorTreeNodeViewPresenterActions actions, IAccessUserVisitorTreeNodeViewPresenterCommandStates commandStates)
        : base((ITreeNodeViewPresenterFSM)presenterFSM, (ITreeNodeViewPresenterActions)actions, (ITreeNodeViewPresenterCommandStates)commandStates)
        {
           _actions = actions;
        }

        public void OnAssignAccessCredentialCommand()
        {
            // The base FSM type has no assigning states, so PresenterFSM is cast to the visitor
            // FSM interface to reach StateAssigningAccessCredentials.
            PresenterFSM.CurrentState = ((IAccessUserVisitorTreeNodeViewPresenterFSM)PresenterFSM).StateAssigningAccessCredentials;
        }

        public void OnAssignAccessUserAssetCommand()
        {
            PresenterFSM.CurrentState = ((IAccessUserVisitorTreeNodeViewPresenterFSM)PresenterFSM).StateAssigningAccessUserAssets;
        }

        public void OnShowUserLocationCommand()
        {
            _actions.ShowUserLocationView();
        }

        public void OnResetCredentialAPBCommand()
        {
            _actions.ShowResetCredentialAPBView();
        }

        public void OnShowCardTemplateSelectViewCommand()
        {
            // Only a false result from ShowCardTemplateSelectView moves the presenter to
            // StateUpdatingNodeView. A true result leaves it in the idle state.
            if (!_actions.ShowCardTemplateSelectView())
            {
                PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
            }
        }
    }

    /// <summary>
    /// While the node view is being updated, the visitor commands are refused and the assign
    /// command states are recalculated from the selected node.
    /// </summary>
    public class AccessUserVisitorTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState, IAccessUserVisitorTreeNodeViewState, IAccessUserVisitorTreeNodeViewEvents
    {
        private readonly IAccessUserVisitorTreeNodeViewPresenterCommandStates _commandStates;

        public AccessUserVisitorTreeNodeViewUpdatingNodeViewState(IAccessUserVisitorTreeNodeViewPresenterFSM presenterFSM, IAccessUserVisitorTreeNodeViewPresenterActions actions, IAccessUserVisitorTreeNodeViewPresenterCommandStates commandStates)
        : base((ITreeNodeViewPresenterFSM)presenterFSM, (ITreeNodeViewPresenterActions)actions, (ITreeNodeViewPresenterCommandStates)commandStates)
        {
            _commandStates = commandStates;
        }

        public void OnAssignAccessCredentialCommand()
        {
            // All five visitor commands go to ThrowInvalidOperationException in this state, so
            // callers must not raise them until the presenter is back in idle.
            ThrowInvalidOperationException();
        }

        public void OnAssignAccessUserAssetCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowUserLocationCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnResetCredentialAPBCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowCardTemplateSelectViewCommand()
        {
            ThrowInvalidOperationException();
        }

        public override void SelectedEditableNode()
        {
            // The base logic runs first, so the two visitor command states set below override
            // anything the base set for them.
            base.SelectedEditableNode();

            _commandStates.AssignAccessCredentialsCommandState = CommandState.Enabled;
            // The credentials command is enabled for any editable node, but the assets command
            // also needs system administrator scope. An operator without that scope gets Hidden,
            // not Disabled.
            if (((IBaseTreeNodeViewPresenterActions)Actions).HasCurrentOperatorSystemAdministratorScope())
                _commandStates.AssignAccessUserAssetsCommandState = CommandState.Enabled;
            else
                _commandStates.AssignAccessUserAssetsCommandState = CommandState.Hidden;
        }

        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();
            
            // This mirrors SelectedEditableNode with Disabled in place of Enabled. A
            // non-administrator sees the assets command hidden whether or not the node is
            // editable.
            _commandStates.AssignAccessCredentialsCommandState = CommandState.Disabled;
            if (((IBaseTreeNodeViewPresenterActions)Actions).HasCurrentOperatorSystemAdministratorScope())
                _commandStates.AssignAccessUserAssetsCommandState = CommandState.Disabled;
            else
                _commandStates.AssignAccessUserAssetsCommandState = CommandState.Hidden;
        }
    }

    /// <summary>
    /// This state runs the modal credential assignment dialog and leaves for another state,
    /// depending on the dialog's outcome.
    /// </summary>
    public class AccessUserVisitorTreeNodeViewAssigningAccessCredentialState : AccessUserVisitorTreeNodeViewState
    {
        private readonly IAccessUserVisitorTreeNodeViewPresenterActions _actions;

        public AccessUserVisitorTreeNodeViewAssigningAccessCredentialState(IAccessUserVisitorTreeNodeViewPresenterFSM presenterFSM, IAccessUserVisitorTreeNodeViewPresenterActions actions, IAccessUserVisitorTreeNodeViewPresenterCommandStates commandStates)
        : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // The dialog result decides the next state. Any value other than the three handled
            // cases throws InvalidOperationException instead of leaving the presenter in this
            // state.
            switch (_actions.ShowModalAssigningAccessCredentialView())
            {
                case AssignViewDialogResult.Success:
                    Success();
                    break;
                case AssignViewDialogResult.Canceled:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new InvalidOperationException();
            }
        }

        public override void Success()
        {
            // After a successful assignment the presenter moves to StateFillingChildNodes instead
            // of going straight back to idle.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            // The error is shown before the state changes, and the presenter then returns to idle
            // just as on cancel.
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }

    /// <summary>
    /// This works like the credential assignment state, but it opens the access user asset dialog
    /// through ShowModalAccessUserAssetView.
    /// </summary>
    public class AccessUserVisitorTreeNodeViewAssigningAccessUserAssetState : AccessUserVisitorTreeNodeViewState
    {
        private readonly IAccessUserVisitorTreeNodeViewPresenterActions _actions;

        public AccessUserVisitorTreeNodeViewAssigningAccessUserAssetState(IAccessUserVisitorTreeNodeViewPresenterFSM presenterFSM, IAccessUserVisitorTreeNodeViewPresenterActions actions, IAccessUserVisitorTreeNodeViewPresenterCommandStates commandStates)
        : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            switch (_actions.ShowModalAssigningAccessUserAssetView())
            {
                case AssignViewDialogResult.Success:
                    Success();
                    break;
                case AssignViewDialogResult.Canceled:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new InvalidOperationException();
            }
        }

        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
    #endregion
}
