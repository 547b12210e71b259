namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;

    /// <summary>
    /// Представляет состояние корневого узла дерева "обновления узла представления" для дерева организаций и сотрудников.
    /// </summary>
    public class RootAccessUsersTreeNodeViewUpdatingNodeViewState : RootTreeNodeViewUpdatingNodeViewState
    {
        #region Поля

        /// <summary>
        /// Действия состояния.
        /// </summary>
        private IRootAccessUsersTreeNodeViewPresenterActions _actions;

        /// <summary>
        /// Состояния команд.
        /// </summary>
        private IRootAccessUsersTreeNodeViewPresenterCommandStates _commandStates;
        #endregion

        #region Конструкторы

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="RootAccessUsersTreeNodeViewUpdatingNodeViewState"/>.
        /// </summary>
        /// <param name="presenterFSM">The presenter FSM.</param>
        /// <param name="actions">Действия состояния </param>
        /// <param name="commandStates">Состояния команд.</param>
        public RootAccessUsersTreeNodeViewUpdatingNodeViewState(IRootAccessUsersTreeNodeViewPresenterFSM presenterFSM, IRootAccessUsersTreeNodeViewPresenterActions actions, IRootAccessUsersTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }
        #endregion
        #region Методы

        /// <summary>
        /// Обрабатывает успешное получение данных из источника данных.
        /// </summary>
        public override void Success()
        {
            // All commands are enabled first and then narrowed by editability, so licence
            // restrictions must be applied after that.
            Actions.SetAllCommandsStateCanExecute();
            if (Actions.IsSelectedEditableNode())
                SelectedEditableNode();
            else
                SelectedNotEditableNode();

            // Without a visitor-management licence, adding visitors stays disabled whatever the
            // base state enabled.
            if (!_actions.IsVisitorManagementLicensed) _commandStates.AddNewVisitorCommandState = CommandState.Disabled;

            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// Обрабатывает ситуацию, когда данные узла отсутствуют в источнике данных.
        /// </summary>
        public override void NodeDataNotExistsInDatasource()
        {
            base.NodeDataNotExistsInDatasource();

            // The licence check is repeated on every outcome because the base handlers may
            // re-enable commands.
            if (!_actions.IsVisitorManagementLicensed) _commandStates.AddNewVisitorCommandState = CommandState.Disabled;
        }

        /// <summary>
        /// Обрабатывает асинхронную операцию получения данных из источника данных, закончившуюся с ошибкой.
        /// </summary>
        public override void Error()
        {
            base.Error();

            if (!_actions.IsVisitorManagementLicensed) _commandStates.AddNewVisitorCommandState = CommandState.Disabled;
        }

        #endregion
    }
}
