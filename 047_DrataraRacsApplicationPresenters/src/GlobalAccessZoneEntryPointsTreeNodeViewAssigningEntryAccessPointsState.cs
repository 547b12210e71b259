using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Cytabex.Application.Presenters.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The state entered when the user assigns entry points. It shows the dialog when entered and
    /// leaves for another state by the result.
    /// </summary>
    public class GlobalAccessZoneEntryPointsTreeNodeViewAssigningEntryAccessPointsState : GlobalAccessZoneEntryPointsTreeNodeViewState
    {
        private readonly IGlobalAccessZoneEntryPointsTreeNodeViewPresenterActions _actions;

        public GlobalAccessZoneEntryPointsTreeNodeViewAssigningEntryAccessPointsState(IGlobalAccessZoneEntryPointsTreeNodeViewPresenterFSM presenterFSM,
            IGlobalAccessZoneEntryPointsTreeNodeViewPresenterActions actions,
            IGlobalAccessZoneEntryPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #region IRootTreeNodeViewState members

        /// <summary>
        /// Обработка входа в состояние. 
        /// Отображение окна назначения и по его завершению перевод автомата в соответствующее состояние
        /// успешного/ошибочного назначения элементов
        /// или в состояние отмены выполнения действий
        /// </summary>
        public override void StateEntry()
        {
            // Any result other than the three handled here leaves the machine in this state.
            switch (_actions.ShowModalAssigningEntryAccessPointsView())
            {
                case AssignViewDialogResult.Success:
                    Success();
                    break;
                case AssignViewDialogResult.Canceled:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;
            }
        }

        #endregion

        #region IEditRootTreeNodeViewState members

        /// <summary>
        /// Обработка успешного назначения элементов. 
        /// Перевод автомата в состояние обновления отображаемого набора узлов
        /// </summary>
        public override void Success()
        {
            // On success the child nodes are filled again so the newly assigned points appear.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        /// <summary>
        /// Обработка отмены назначения элементов. 
        /// Перевод автомата в состояние ожидания действий пользователя
        /// </summary>
        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        ///Обработка ошибочного назначения элементов.
        ///Отображение сообщения об ошибке
        ///Перевод автомата в состояние ожидания действий пользователя
        /// </summary>
        public override void Error()
        {
            // The error is shown before going back to Idle, using the LastException stored by the
            // presenter.
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
        #endregion

    }
}
