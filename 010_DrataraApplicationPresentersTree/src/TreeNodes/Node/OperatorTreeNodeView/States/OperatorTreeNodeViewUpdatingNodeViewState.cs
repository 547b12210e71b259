/*
 * Handles the state an operator tree node enters while its view is refreshed. All commands are
 * disabled and applied to the command source, then the node data is loaded. On success the view is
 * updated, every command is enabled, and the edit, delete and role-assignment states are narrowed
 * for the current operator's access and the selected node, followed by the Success transition. The
 * missing-node and error results go to their own transitions.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Application.Presenters.TreeView.Common.TreeNodes.Node.OperatorTreeNodeView.States
{
    public class OperatorTreeNodeViewUpdatingNodeViewState : Core.TreeNodeViewUpdatingNodeViewState
    {
        /// <summary>
        /// Typed copies of the constructor arguments, kept because the base exposes them only
        /// through its general interfaces; they give access to IsSelectedOperatorInBuild and
        /// AssignRolesCommandState.
        /// </summary>
        private readonly IOperatorTreeNodeViewPresenterActions _actions;
        private readonly IOperatorTreeNodeViewPresenterCommandStates _commandStates;

        public OperatorTreeNodeViewUpdatingNodeViewState(
            IOperatorTreeNodeViewPresenterFSM presenterFSM,
            IOperatorTreeNodeViewPresenterActions actions,
            IOperatorTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        public override void StateEntry()
        {
            // Disabling first means no command can run on stale data while the node reloads.
            Actions.SetAllCommandsStateCannotExecute();
            Actions.ApplyCommandStatesToCommandSource();

            switch (Actions.GetNodeDataFromDatasource())
            {
                case GetDataFromDatasourceResult.Success:
                    Actions.UpdateNodeView();
                    // The blanket enable comes first; the checks below then overwrite individual
                    // command states, so their order relative to this line matters.
                    Actions.SetAllCommandsStateCanExecute();

                    // The access level is read before the edit and delete checks that follow.
                    Actions.ReadCurrentOperatorNodeAccessLevel();

                    if (Actions.IsSelectedEditableNode())
                        SelectedEditableNode();
                    else
                        SelectedNotEditableNode();

                    if (Actions.IsSelectedDeletableNode())
                        SelectedDeletableNode();
                    else
                        SelectedNotDeletableNode();

                    // Role assignment is disabled when the selected operator is in-build and
                    // enabled otherwise.
                    if (_actions.IsSelectedOperatorInBuild())
                        SelectedNodeCannotAssignRoles();
                    else
                        SelectedNodeCanAssignRoles();

                    // The transition happens only after every command state has been set.
                    Success();
                    break;

                case GetDataFromDatasourceResult.NodeDataNotExistsInDatasource:
                    NodeDataNotExistsInDatasource();
                    break;

                case GetDataFromDatasourceResult.Error:
                    Error();
                    break;
            }
        }

        private void SelectedNodeCanAssignRoles()
        {
            _commandStates.AssignRolesCommandState = CommandState.Enabled;
        }

        private void SelectedNodeCannotAssignRoles()
        {
            _commandStates.AssignRolesCommandState = CommandState.Disabled;
        }
    }
}
