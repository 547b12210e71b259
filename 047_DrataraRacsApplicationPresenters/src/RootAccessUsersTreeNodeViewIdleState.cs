/*
 * The resting state of the root access-users node: each add command moves the presenter's state
 * machine to the matching adding state, and the wizard command moves it to the online
 * person-creation wizard state. On entry it runs the base entry logic and, when visitor management
 * is not licensed, hides the add-visitor command and pushes the command states to the command
 * source.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessUsersTreeNodeViewIdleState :
        RootTreeNodeViewIdleState,
        IRootAccessUsersTreeNodeViewState
    {
        /// <summary>
        /// Typed references to the objects given to the base constructor, needed for
        /// AddNewVisitorCommandState and IsVisitorManagementLicensed.
        /// </summary>
        private readonly IRootAccessUsersTreeNodeViewPresenterCommandStates _commandStates;
        private readonly IRootAccessUsersTreeNodeViewPresenterActions _actions;

        public RootAccessUsersTreeNodeViewIdleState(IRootAccessUsersTreeNodeViewPresenterFSM presenterFSM, IRootAccessUsersTreeNodeViewPresenterActions actions, IRootAccessUsersTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
            _actions = actions;
        }

        public override void StateEntry()
        {
            // Runs first, so hiding the visitor command is the last change to its state during
            // this entry.
            base.StateEntry();
            if (!_actions.IsVisitorManagementLicensed)
            {
                _commandStates.AddNewVisitorCommandState = CommandState.Hide;
                // Applied right after the change so the command source shows the visitor command
                // hidden; with a license nothing beyond the base entry is applied.
                Actions.ApplyCommandStatesToCommandSource();
            }
        }

        #region Event Handling

        public void OnAddNewAccessUserGroupCommand()
        {
            // The as cast yields null when PresenterFSM does not implement the access-users FSM
            // interface, and reading the state property would then throw NullReferenceException;
            // the other handlers share this pattern.
            PresenterFSM.CurrentState = (PresenterFSM as IRootAccessUsersTreeNodeViewPresenterFSM).StateAddingAccessUserGroup;
        }

        public void OnAddNewAccessUserPersonCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as IRootAccessUsersTreeNodeViewPresenterFSM).StateAddingAccessUserPerson;
        }

        public void OnAddNewAccessUserAssetCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as IRootAccessUsersTreeNodeViewPresenterFSM).StateAddingAccessUserAsset;
        }

        public void OnAddNewAccessUserVisitorCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as IRootAccessUsersTreeNodeViewPresenterFSM).StateAddingAccessUserVisitor;
        }

        public void OnShowPersonCreateOnlineWizardCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as IRootAccessUsersTreeNodeViewPresenterFSM).StateShowPersonOnlineCreationWizard;
        }

        #endregion
    }
}
