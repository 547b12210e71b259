namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;

	/// <summary>
	/// Base state; rejects commands not valid in the current state
	/// </summary>
	public class AccessUserPersonCredentialsTreeNodeViewState : RootTreeNodeViewState, IAccessUserPersonCredentialsTreeNodeViewState
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="presenterFSM"></param>
		/// <param name="actions"></param>
		/// <param name="commandStates"></param>
		public AccessUserPersonCredentialsTreeNodeViewState(IAccessUserPersonCredentialsTreeNodeViewPresenterFSM presenterFSM, IAccessUserPersonCredentialsTreeNodeViewPresenterActions actions, IAccessUserPersonCredentialsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
		{
		}

		#region IAccessUserPersonCredentialsTreeNodeViewState implementation

		/// <summary>
		/// Handles the assign access credential command
		/// </summary>
		public void OnAssignAccessCredentialCommand()
		{
			// Any state that derives from this base rejects the assign command. A state that
			// should accept it must provide its own handler for the interface method, as the idle
			// state does.
			ThrowInvalidOperationException();
		}

		#endregion

	}
}
