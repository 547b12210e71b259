/*
 * Idle state of the presenter state machine for the root node of the access-controller zones tree.
 * On entry it applies the same rule as the doors idle state: operators without
 * system-administrator scope get the Add command disabled. The show-occupancy request is rejected
 * even in this idle state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessControllerZonesTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootAccessControllerZonesTreeNodeViewState
    {
        #region Constructors

        public RootAccessControllerZonesTreeNodeViewIdleState(
            IRootAccessControllerZonesTreeNodeViewPresenterFSM presenterFSM,
            IRootAccessControllerZonesTreeNodeViewPresenterActions actions,
            IRootAccessControllerZonesTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        #endregion


        #region StateMachine members

        public override void StateEntry()
        {
            base.StateEntry();

            // The Add command is disabled only when the scope check fails. Otherwise it keeps
            // whatever state base.StateEntry left it in.
            if (!Actions.HasCurrentOperatorSystemAdministratorScope())
            {
                CommandStates.AddCommandState = Dratara.Application.Commands.CommandState.Disabled;
                Actions.ApplyCommandStatesToCommandSource();
            }
        }

        #endregion


        #region Commands handling

        /// <summary>
        /// Calling this while the machine is idle throws InvalidOperationException.
        /// </summary>
        public void OnShowOccupancyAccessZone()
        {
            ThrowInvalidOperationException();
        }

        #endregion
    }
}
