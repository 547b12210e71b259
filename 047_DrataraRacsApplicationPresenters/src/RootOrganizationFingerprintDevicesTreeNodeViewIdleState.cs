/*
 * Idle state of the root fingerprint-devices node, adding operator-scope gating and the assign
 * command to the shared root idle behavior. On entry it runs the base idle setup, then disables
 * the assign command for operators without system administrator scope. The command handler moves
 * the presenter into the assigning state, whose StateEntry opens the dialog.
 */
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Presenters.Core;

using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationFingerprintDevicesTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootOrganizationFingerprintDevicesTreeNodeViewState
    {
        #region Фонового уровня
        private readonly IRootOrganizationFingerprintDevicesTreeNodeViewPresenterActions _actions;
        private readonly IRootOrganizationFingerprintDevicesTreeNodeViewPresenterCommandStates _commandStates;

        public RootOrganizationFingerprintDevicesTreeNodeViewIdleState(IRootOrganizationFingerprintDevicesTreeNodeViewPresenterFSM presenterFSM,
                                                               IRootOrganizationFingerprintDevicesTreeNodeViewPresenterActions actions,
                                                               IRootOrganizationFingerprintDevicesTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }
        #endregion

        #region Реализация интерфейса IRootOrganizationFingerprintDevicesTreeNodeViewState
        public override void StateEntry()
        {
            base.StateEntry();

            // This only ever disables the command; nothing here sets it back to Enabled, so
            // administrators keep whatever state it already had.
            if (!Actions.HasCurrentOperatorSystemAdministratorScope())
            {
                _commandStates.AssignFingerprintDevicesCommandState = CommandState.Disabled;
                _actions.ApplyCommandStatesToCommandSource();
            }
        }
        public void OnAssignFingerprintDevicesCommand()
        {
            // The cast is needed because the base FSM type does not expose the assigning state; an
            // FSM of another type makes the cast null and the access throws.
            PresenterFSM.CurrentState = (PresenterFSM as IRootOrganizationFingerprintDevicesTreeNodeViewPresenterFSM).StateAssigningFingerprintDevices;
        }
        #endregion
    }
}
