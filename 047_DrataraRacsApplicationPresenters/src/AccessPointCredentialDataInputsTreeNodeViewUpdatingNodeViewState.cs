/*
 * Drives the updating state of an access point's credential-data-inputs tree node. It extends the
 * shared root updating state, ties the assign command's enabled state to whether the selected node
 * is editable, and hands the assign command to the presenter FSM's credential assigning state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessPointCredentialDataInputsTreeNodeViewUpdatingNodeViewState :
        RootTreeNodeViewUpdatingNodeViewState, IAccessPointCredentialDataInputsTreeNodeViewState
    {
        #region Private Fields

        /// <summary>
        /// The same command-state object that goes to the base constructor, kept here under its
        /// specific interface so the assign command state can be written.
        /// </summary>
        private readonly IAccessPointCredentialDataInputsTreeNodeViewPresenterCommandStates _commandStates;

        #endregion Private Fields

        #region Public Constructors

        public AccessPointCredentialDataInputsTreeNodeViewUpdatingNodeViewState(
            IAccessPointCredentialDataInputsTreeNodeViewPresenterFSM presenterFSM,
            IAccessPointCredentialDataInputsTreeNodeViewPresenterActions actions,
            IAccessPointCredentialDataInputsTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        #endregion Public Constructors

        #region Public Methods

        public override void SelectedEditableNode()
        {
            base.SelectedEditableNode();
            // The base handling runs first. The assign command then follows the node's
            // editability: enabled here and disabled in SelectedNotEditableNode.
            _commandStates.AssignCredentialDataInputsCommandState = Dratara.Application.Commands.CommandState.Enabled;
        }

        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();
            _commandStates.AssignCredentialDataInputsCommandState = Dratara.Application.Commands.CommandState.Disabled;
        }

        #endregion Public Methods

        #region IAccessPointCredentialDataInputsTreeNodeViewEvents interface implementation

        public void OnAssignAccessPointCredentialDataInputsCommand()
        {
            // PresenterFSM is cast back to the specific FSM interface the constructor received,
            // because the credential assigning state is reached through that interface.
            PresenterFSM.CurrentState = ((IAccessPointCredentialDataInputsTreeNodeViewPresenterFSM)PresenterFSM).StateAssigningCredentialDataInputs;
        }

        #endregion
    }
}
