/*
 * Gives the credential-data-inputs tree node presenter a state built on RootTreeNodeViewState that
 * does not act on the assign-credential-data-inputs command, in contrast to the idle state, which
 * switches to the assigning state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessPointCredentialDataInputsTreeNodeViewState : RootTreeNodeViewState, IAccessPointCredentialDataInputsTreeNodeViewState
    {
        #region Constructor

        public AccessPointCredentialDataInputsTreeNodeViewState(IAccessPointCredentialDataInputsTreeNodeViewPresenterFSM presenterFSM,
            IAccessPointCredentialDataInputsTreeNodeViewPresenterActions actions,
            IAccessPointCredentialDataInputsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }
        #endregion

        #region Public methods

        public void OnAssignAccessPointCredentialDataInputsCommand()
        {
            // CurrentState is not changed here; the command is handed to the inherited
            // ThrowInvalidOperationException helper instead.
            base.ThrowInvalidOperationException();
        }

        #endregion
    }


}
