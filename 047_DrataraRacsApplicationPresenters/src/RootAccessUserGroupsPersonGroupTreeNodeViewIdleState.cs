/*
 * Idle state for the access user groups person node, where the presenter rests between commands.
 * The wizard command moves the state machine to its StateShowPersonOnlineCreationWizard state,
 * which runs the online creation wizard. When a node that does not accept additions is selected,
 * the wizard command is made visible first. Only then does the base idle state apply its own
 * command states for that case.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessUserGroupsPersonGroupTreeNodeViewIdleState : RootTreeNodeViewIdleState,
                                                                        IRootAccessUserGroupsPersonGroupTreeNodeViewState
    {
        private readonly IRootAccessUserGroupsPersonGroupTreeNodeViewPresenterCommandStates _commandStates;

        public RootAccessUserGroupsPersonGroupTreeNodeViewIdleState(IRootAccessUserGroupsPersonGroupTreeNodeViewPresenterFSM presenterFSM,
                                      IRootAccessUserGroupsPersonGroupTreeNodeViewPresenterActions actions, IRootAccessUserGroupsPersonGroupTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        public void OnShowPersonCreateOnlineWizardCommand()
        {
            PresenterFSM.CurrentState = (PresenterFSM as IRootAccessUserGroupsPersonGroupTreeNodeViewPresenterFSM).StateShowPersonOnlineCreationWizard;
        }

        public override void SelectedNotAddAbleNode()
        {
            _commandStates.ShowPersonOnlineCreationWizardCommandState = CommandState.Visible;
            base.SelectedNotAddAbleNode();
        }
    }
}
