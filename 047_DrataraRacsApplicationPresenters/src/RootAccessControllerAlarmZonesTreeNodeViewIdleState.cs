/*
 * Idle state for the alarm zones root tree node presenter: on entry it runs the shared root idle
 * entry, then makes the Add command unavailable to operators without system administrator scope.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessControllerAlarmZonesTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootAccessControllerAlarmZonesTreeNodeViewState
    {
        public RootAccessControllerAlarmZonesTreeNodeViewIdleState(IRootAccessControllerAlarmZonesTreeNodeViewPresenterFSM presenterFSM, IRootAccessControllerAlarmZonesTreeNodeViewPresenterActions actions, IRootAccessControllerAlarmZonesTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            // Runs first, so the Unavailable setting below comes after anything the base entry
            // sets.
            base.StateEntry();

            if (!Actions.HasCurrentOperatorSystemAdministratorScope())
            {
                CommandStates.AddCommandState = CommandState.Unavailable;
                // Publishes the changed command state to the command source; administrators skip
                // this branch entirely.
                Actions.ApplyCommandStatesToCommandSource();
            }
        }
    }
}
