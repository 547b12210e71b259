namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;
	using Dratara.Racs.Domain.MainModule;

	/// <summary>
	/// Idle state; no tree node view selected
	/// </summary>
	public class AccessUserPersonCredentialsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IAccessUserPersonCredentialsTreeNodeViewState
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="presenterFSM"></param>
		/// <param name="actions"></param>
		/// <param name="commandStates"></param>
		public AccessUserPersonCredentialsTreeNodeViewIdleState(IAccessUserPersonCredentialsTreeNodeViewPresenterFSM presenterFSM, IAccessUserPersonCredentialsTreeNodeViewPresenterActions actions, IAccessUserPersonCredentialsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
		{
		}

        #region IAccessUserPersonCredentialsTreeNodeViewState implementation

        /// <summary>
        /// Handles the assign access credential command
        /// </summary>
        public void OnAssignAccessCredentialCommand()
        {
            // The command only switches CurrentState to the assigning state and runs no action
            // itself. If PresenterFSM is not the credentials-specific FSM interface, the as-cast
            // yields null and this line throws NullReferenceException.
            PresenterFSM.CurrentState = (PresenterFSM as IAccessUserPersonCredentialsTreeNodeViewPresenterFSM).StateAssigningAccessUserPersonCredentials;
        }

        #endregion
    }
}
