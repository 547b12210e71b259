/*
 * Handles the assign-virtual-terminals command while the root organization fire protection system
 * virtual terminals tree node presenter is idle, and reuses the shared root idle behaviour for
 * everything else. Raising that command moves the presenter state machine into its assigning
 * state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Domain;
using Dratara.Domain.SystemEventLogService;
using Dratara.Domain.Value;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Domain;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewState
    {
        #region Constructors

        /// <summary>
        /// Takes the FSM as the virtual-terminals-specific interface, and passes it to the base
        /// constructor unchanged along with the actions and command states.
        /// </summary>
        public RootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewIdleState(IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewPresenterFSM presenterFSM,
            IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewPresenterActions actions,
            IRootOrganizationFireProtectionSystemVirtualTerminalTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates) { }

        #endregion

        #region Implementation IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewState


        public void OnAssignFireProtectionSystemVirtualTerminalsCommand()
        {
            // PresenterFSM is cast back to the specific interface because only that interface
            // exposes the assigning state. Setting CurrentState is the whole transition, so later
            // commands go to the assigning state instead of this one.
            PresenterFSM.CurrentState = (PresenterFSM as IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewPresenterFSM).StateAssigningFireProtectionSystemVirtualTerminals;
        }

        #endregion

    }
}
