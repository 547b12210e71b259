/*
 * Idle state of a tree-node presenter state machine that reacts to the assign-credential command
 * by making the machine's assigning state current, so later commands go to that state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <inheritdoc />
    public class AccessUserGroupCredentialsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IAccessUserGroupCredentialsTreeNodeViewState
    {
        /// <summary>
        /// Инициализирует объект <see cref="AccessUserGroupCredentialsTreeNodeViewIdleState"/>.
        /// </summary>
        /// <param name="presenterFSM">Конечный автомат презентера дерева.</param>
        /// <param name="actions">Действия презентера дерева.</param>
        /// <param name="commandStates">Состояния команд презентера дерева.</param>
        public AccessUserGroupCredentialsTreeNodeViewIdleState(
            IAccessUserGroupCredentialsTreeNodeViewPresenterFSM presenterFSM,
            IAccessUserGroupCredentialsTreeNodeViewPresenterActions actions,
            IAccessUserGroupCredentialsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        /// <summary>
        /// Handles the assign-credential command only by switching state; the assignment work
        /// belongs to the state that becomes current.
        /// </summary>
        public void OnAssignAccessCredentialCommand()
        {
            // The cast to the interface the constructor required gives access to the assigning
            // state.
            PresenterFSM.CurrentState = (PresenterFSM as IAccessUserGroupCredentialsTreeNodeViewPresenterFSM).StateAssigningAccessUserGroupCredentials;
        }
    }
}
