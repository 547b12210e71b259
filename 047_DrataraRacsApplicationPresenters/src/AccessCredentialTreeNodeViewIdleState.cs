/*
 * Idle state for an access credential tree node. On entry it sets the read and set usage-limit
 * commands to Enabled, Disabled or NotApplicable, then runs the base entry. The add-factor,
 * assign-user-object and access-preview commands move the presenter into their own states. The
 * usage-limit and APB-reset commands only open a view, so the presenter stays idle. The FSM is
 * cast to the credential-specific interface because those target states are defined only there.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Presenter;
using Dratara.Infrastructure.Licensing.Validation;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessCredentialTreeNodeViewIdleState : TreeNodeViewIdleState, IAccessCredentialTreeNodeViewState, IAccessCredentialTreeNodeViewEvents
    {
        private readonly IAccessCredentialTreeNodeViewPresenterActions _actions;
        private readonly IAccessCredentialTreeNodeViewPresenterCommandStates _commandStates;

        public AccessCredentialTreeNodeViewIdleState(
            IAccessCredentialTreeNodeViewPresenterFSM presenterFSM,
            IAccessCredentialTreeNodeViewPresenterActions actions,
            IAccessCredentialTreeNodeViewPresenterCommandStates commandStates)
            : base(
                    presenterFSM,
                    actions,
                    commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        public override void StateEntry()
        {
            // Both usage-limit commands apply only when an advanced zone controller exists and the
            // node is not a card box. In every other case both are set to NotApplicable rather
            // than Disabled.
            if (_actions.AdvancedZoneControllerExistInSystem() && !_actions.IsCardBox())
            {
                // Even when the commands apply, they are enabled only while a master credential is
                // selected. Otherwise they are disabled, and the read and set commands always
                // share the same state.
                if (!_actions.IsMasterCredentialSelected)
                {
                    _commandStates.SetCredentialUsageLimitsCommandState = CommandState.Disabled;
                    _commandStates.ReadCredentialUsageLimitsCommandState = CommandState.Disabled;
                }
                else
                {
                    _commandStates.SetCredentialUsageLimitsCommandState = CommandState.Enabled;
                    _commandStates.ReadCredentialUsageLimitsCommandState = CommandState.Enabled;
                }
            }
            else
            {
                _commandStates.SetCredentialUsageLimitsCommandState = CommandState.NotApplicable;
                _commandStates.ReadCredentialUsageLimitsCommandState = CommandState.NotApplicable;
            }

            // Called after the usage-limit states are assigned, so the base entry logic runs with
            // them already set.
            base.StateEntry();
        }

        #region Events

        public void OnAddCredentialAuthenticationFactorCommand()
        {
            // Assigning CurrentState hands control to the add-factor state, whose StateEntry opens
            // the modal dialog.
            PresenterFSM.CurrentState = (PresenterFSM as IAccessCredentialTreeNodeViewPresenterFSM).StateAddingCredentialAuthenticationFactor;
        }

        public void OnAssingAccessUserObjectCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as IAccessCredentialTreeNodeViewPresenterFSM).StateAssignAccessUserObject;
        }

        public void OnShowPresentAccessPreviewCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as IAccessCredentialTreeNodeViewPresenterFSM).StateShowingAccessPreview;
        }

        /// <summary>
        /// Opens the view directly without a state change, and the same applies to the next two
        /// commands.
        /// </summary>
        public void OnReadCredentialUsageLimitsCommand()
        {
            _actions.ShowReadCredentialUsageLimitView();
        }

        public void OnSetCredentialUsageLimitsCommand()
        {
            _actions.ShowSetCredentialUsageLimitView();
        }

        public void OnResetCredentialAPBCommand()
        {
            _actions.ShowResetCredentialAPBView();
        }

        #endregion
    }
}
