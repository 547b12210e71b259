/*
 * Presenter state for assigning access user persons to a tree node. On entry it opens the modal
 * assign dialog and passes the result to Success, Canceled or Error. Each of these ends by moving
 * the presenter FSM to another state: Success moves to the child-filling state, and Canceled and
 * Error move back to idle.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationUserPersonsTreeNodeViewAssigningAccessUserPersonState : RootOrganizationUserPersonsTreeNodeViewState
    {
        private readonly IRootOrganizationUserPersonsTreeNodeViewPresenterActions _actions;

        public RootOrganizationUserPersonsTreeNodeViewAssigningAccessUserPersonState(IRootOrganizationUserPersonsTreeNodeViewPresenterFSM presenterFSM,
            IRootOrganizationUserPersonsTreeNodeViewPresenterActions actions, IRootOrganizationUserPersonsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            // This reference serves ShowModalAssigningAccessUserPersonsView and
            // ShowAssigningError; the tree operations in Success go through the base Actions
            // property.
            _actions = actions;
        }

        /// <summary>
        ///     Выполняет действия при входе в состояние
        /// </summary>
        public override void StateEntry()
        {
            // The dialog is modal, so its outcome is known when this call returns. Each known
            // outcome goes to exactly one handler.
            switch (_actions.ShowModalAssigningAccessUserPersonsView())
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
                    // Any dialog result outside the three handled values is raised as an exception
                    // rather than ignored.
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        ///     Обработка успешного добавления нового узла
        /// </summary>
        public override void Success()
        {
            // A node that is already expanded is left alone; only a collapsed node is reloaded and
            // expanded here.
            var nodeIsAlreadyExpanded = Actions.IsFocusedNodeExpanded();

            if (!nodeIsAlreadyExpanded)
            {
                // Читаем количество потомков только до тех пор, пока узел не был развернут.

                if (Actions.GetChildNodesDataFromDatasource() == GetDataFromDatasourceResult.Succeess)
                {
                    // Passing LastAddedObjectId leaves that item out of this bulk add of child
                    // nodes.
                    Actions.AddChildNodesToViewWithoutLastAdded(Actions.LastAddedObjectId);
                    Actions.SetNodeHasChildren();
                    Actions.Expand();
                }
            }

            // This switch happens whether or not the load succeeded or the node was already
            // expanded; a failed load just leaves the node collapsed.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        /// <summary>
        ///     Обработка отмены добавления нового пользователя
        /// </summary>
        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        ///     Обработка ошибки добавления нового пользователя
        /// </summary>
        public override void Error()
        {
            _actions.ShowAssigningError();

            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// The empty override makes expand events that arrive while this state is current do
        /// nothing.
        /// </summary>
        public override void OnExpand()
        {
        }

    }
}
