/*
 * Waits on the modal wizard that creates a person online, for the access-users root node. A true
 * result leads to the overridden Success, and false leads to the inherited Canceled. Success
 * notifies listeners, returns the FSM to idle, and then moves focus or selection to the new
 * person, depending on whether that person belongs to a group. Every access-users command is
 * rejected while this state is current.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>Состояние: Ожидание работы диалога онлайн-создания человека...</summary>
    public class RootAccessUsersTreeNodeViewShowingPersonOnlineCreationWizardState : RootTreeNodeViewAddingChildNodeState,
                                                                      IRootAccessUsersTreeNodeViewState
    {
        /// <summary>
        /// Specific actions interface, needed for the wizard and for the last-added-person calls
        /// that the base state does not expose.
        /// </summary>
        private readonly IRootAccessUsersTreeNodeViewPresenterActions _actions;

        /// <summary>Экземпляр состояния. Конструктор по умолчанию.</summary>
        /// <param name="actions">Интерфейс для вызова методов Во время переходов вариант 2</param>
        public RootAccessUsersTreeNodeViewShowingPersonOnlineCreationWizardState(IRootAccessUsersTreeNodeViewPresenterFSM presenterFSM,
                                                                   IRootAccessUsersTreeNodeViewPresenterActions actions,
                                                                   IRootAccessUsersTreeNodeViewPresenterCommandStates
                                                                       commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // The wizard only reports success or not, so there is no separate Error path and
            // failure is handled as cancel.
            if (_actions.ShowModalPersonOnlineCreationWizard())
                Success();
            else
                Canceled();
        }

        /// <summary>
        /// Replaces the inherited success handling. The new-child notification comes first, and the
        /// focus or selection step runs with Idle already set as the current state.
        /// </summary>
        public override void Success()
        {
            _actions.NotifyEventNewChildNodeAdded();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
            // A person in a group sits under that group's node, so the focus is changed to reach
            // it. Otherwise SelectLastAddedPerson selects it directly.
            if (_actions.LastAddedPersonHasGroup())
            {
                _actions.ChangeFocusedNodeToLastAddedPerson();
            }
            else
            {
                _actions.SelectLastAddedPerson();
            }
        }

        #region IRootAccessUsersTreeNodeViewState Members

        /// <summary>
        /// The five handlers below all refuse their command while the wizard is open, so a second
        /// add cannot start.
        /// </summary>
        public void OnAddNewAccessUserGroupCommand()
        {
            ThrowInvalidOperationException();
        }
        public void OnAddNewAccessUserPersonCommand()
        {
            ThrowInvalidOperationException();
        }
        public void OnAddNewAccessUserAssetCommand()
        {
            ThrowInvalidOperationException();
        }
        public void OnAddNewAccessUserVisitorCommand()
        {
            ThrowInvalidOperationException();
        }
        public void OnShowPersonCreateOnlineWizardCommand()
        {
            ThrowInvalidOperationException();
        }

        #endregion
    }
}
