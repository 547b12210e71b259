namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Presenters.Core;

    /// <summary>
    /// Представляет состояние корневого узла дерева "добавления дочернего узла" для дерева организаций и сотрудников.
    /// </summary>
    public class RootAccessUserGroupsTreeNodeViewAddChildNodeState : RootTreeNodeViewAddingChildNodeState
    {
        /// <summary>
        /// Действия состояния.
        /// </summary>
        private readonly IRootAccessUserGroupsTreeNodeViewPresenterActions _actions;

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="RootAccessUserGroupsTreeNodeViewAddChildNodeState"/>.
        /// </summary>
        /// <param name="presenterFSM">The presenter FSM.</param>
        /// <param name="actions">действия состояния.</param>
        /// <param name="commandStates">Состояния команд.</param>
        public RootAccessUserGroupsTreeNodeViewAddChildNodeState(IRootTreeNodeViewPresenterFSM presenterFSM, IRootAccessUserGroupsTreeNodeViewPresenterActions actions, IRootTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        /// <summary>
        /// Обрабатывает успешное получение данных из источника данных.
        /// </summary>
        public override void Success()
        {
            // Children are loaded only when the node is collapsed; an expanded node is assumed to
            // hold its children already.
            var isExpanded = _actions.IsFocusedNodeExpanded();
            if (!isExpanded)
            {
                if (_actions.GetChildNodesDataFromDatasource() == GetDataFromDatasourceResult.Success)
                {
                    // The newly added object is left out here because AddChildNodeAndSelectIt adds
                    // it and selects it afterwards.
                    _actions.AddChildNodesToViewWithoutLastAdded(Actions.LastAddedObjectId);
                    _actions.SetNodeHasChildren();
                    _actions.Expand();
                    _actions.UpdateNodeView();
                }
            }
            
            //Если группа АНК имеет родителя (принадлежит организации), то фокус перехдит на узелв котором расположена организация
            if (_actions.LastAddedGroupHasParent())
            {
                _actions.ChangeFocusedNodeToLastAddedGroup();
            }
            else
            {
                Actions.AddChildNodeAndSelectIt();
                Actions.NotifyEventNewChildNodeAdded();
            }
            _actions.Expand();

            // Every path ends in the idle state, including when loading children failed.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;

        }
    }
}
