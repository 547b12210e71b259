using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Состояние "диалоговый запуск привязки графических планов объектов к ЗРПД организации"
    /// </summary>
    public class RootOrganizationObjectMapsTreeNodeViewAssigningAccessObjectMapState :
            RootOrganizationObjectMapsTreeNodeViewState
    {
        #region ============================================================ ПОЛЯ И СВОЙСТВА ======================        

        /// <summary>
        /// Интерфейс с методами деятельностями состояния
        /// </summary>
        private readonly IRootOrganizationObjectMapsTreeNodeViewPresenterActions _actions;

        #endregion ===========================================================================================

        #region ======================================================== КОНСТРУКТОР =========================
        
        /// <summary>
        /// Инициализирует новый экземпляр <see cref="RootOrganizationObjectMapsTreeNodeViewAssigningAccessObjectMapState"/> класс,
        /// предоставляя ему его FSM и интерфейсы с действиями и командами.
        /// </summary>
        /// <param name="presenterFSM">FSM представителя, к которому принадлежит состояние</param>
        /// <param name="actions">Интерфейс с методами, деятельностями, вызываемыми состоянием</param>
        /// <param name="commandStates">Интерфейс с состояниями команд, которые устанавливаются состояием</param>
        public RootOrganizationObjectMapsTreeNodeViewAssigningAccessObjectMapState(
            IRootOrganizationObjectMapsTreeNodeViewPresenterFSM presenterFSM,
            IRootOrganizationObjectMapsTreeNodeViewPresenterActions actions,
            IRootOrganizationObjectMapsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #endregion ===========================================================================================

        #region ======================================================== РЕАЛИЗАЦИЯ МЕТОДОВ ПЕРВИЧНЫХ СОБЫТИЙ ТАБЛИЦЫ ПЕРЕХОДОВ ===========================

        /// <summary>
        /// Вход в состояние
        /// </summary>
        public override void StateEntry()
        {
            // The dialog runs modally as soon as the state is entered, and the state then moves on
            // at once according to the result.
            var assignViewDialogResult = _actions.ShowModalAssigningObjectMapsView();
            switch (assignViewDialogResult)
            {
                case AssignViewDialogResult.Success:
                    Success();
                    break;
                case AssignViewDialogResult.Cancel:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;
                default:
                    // Any dialog result other than these three throws, so a new result value must
                    // be handled here.
                    throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// Завершение модального диалога успешно
        /// </summary>
        public override void Success()
        {
            // If the node is already expanded, nothing is loaded here; the move to
            // StateFillingChildNodes below is left to show the new node.
            var isExpand = Actions.IsFocusedNodeExpanded();
            if (!isExpand)
            {
                if (Actions.GetChildNodesDataFromDatasource() == GetDataFromDatasourceResult.Success)
                {
                    // The last added object is left out here, apparently so that the later filling
                    // state can add it and select it, and the node does not appear twice.
                    Actions.AddChildNodesToViewWithoutLastAdded(Actions.LastAddedObjectId);

                    Actions.SetNodeHasChildren();
                    Actions.Expand();
                }
            }

            // The state moves on even when loading the children failed, so the filling step still
            // runs.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        /// <summary>
        /// Отмена модального диалога
        /// </summary>
        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// Завершение по ошибке модального диалога
        /// </summary>
        public override void Error()
        {
            _actions.ShowAssigningError();

            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// Производит действия при событии раскрытия свернутого соединения в представлении
        /// </summary>
        public override void OnExpand()
        {
        }

        #endregion
    }
}
