/*
 * Handles the assign-credential-data-inputs command for a credential-data-inputs tree node
 * presenter in its idle state by moving the presenter's state machine into its assigning state.
 * The FSM, actions and command states it receives go straight to the RootTreeNodeViewIdleState
 * base constructor.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessPointCredentialDataInputsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IAccessPointCredentialDataInputsTreeNodeViewState
    {
        #region Constructor

        public AccessPointCredentialDataInputsTreeNodeViewIdleState(IAccessPointCredentialDataInputsTreeNodeViewPresenterFSM presenterFSM,
            IAccessPointCredentialDataInputsTreeNodeViewPresenterActions actions,
            IAccessPointCredentialDataInputsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }

        #endregion

        public void OnAssignAccessPointCredentialDataInputsCommand()
        {
            // StateAssigningCredentialDataInputs is read through the credential FSM interface, so
            // PresenterFSM is cast with as; if the stored FSM did not implement it, the cast
            // yields null and this access throws NullReferenceException.
            this.PresenterFSM.CurrentState = (PresenterFSM as IAccessPointCredentialDataInputsTreeNodeViewPresenterFSM).StateAssigningCredentialDataInputs;
        }
    }
}
