using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <inheritdoc />
    public class AccessUserGroupCredentialsTreeNodeViewState : RootTreeNodeViewState, IAccessUserGroupCredentialsTreeNodeViewState
    {
        /// <summary>
        /// Инициализирует объект <see cref="AccessUserGroupCredentialsTreeNodeViewState"/>.
        /// </summary>
        /// <param name="presenterFSM">Конечный автомат презентера дерева.</param>
        /// <param name="actions">Действия презентера дерева.</param>
        /// <param name="commandStates">Состояния команд презентера дерева.</param>
        public AccessUserGroupCredentialsTreeNodeViewState(
            IAccessUserGroupCredentialsTreeNodeViewPresenterFSM presenterFSM,
            IAccessUserGroupCredentialsTreeNodeViewPresenterActions actions,
            IAccessUserGroupCredentialsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        /// <summary>
        /// This is the default for every non-idle state, so assigning cannot start while another
        /// operation is in progress.
        /// </summary>
        public void OnAssignAccessCredentialCommand()
        {
            // Throws rather than ignoring the call, so a command sent in the wrong state shows up
            // as an error.
            ThrowInvalidOperationException();
        }
    }
}
