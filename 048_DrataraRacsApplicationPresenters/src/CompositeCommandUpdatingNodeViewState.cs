/*
 * Refreshes a composite command tree node and then sets its execute command state. After the base
 * success step it sets ExecuteCommandState to Checked when the command contains any item and to
 * Enabled otherwise, and then applies the states to the command source. Execute requests are
 * rejected while this state is current.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class CompositeCommandUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState, ICompositeCommandTreeNodeViewState
    {
        #region Overrides of TreeNodeViewUpdatingNodeViewState

        private readonly ICompositeCommandTreeNodeViewPresenterActions _actions;
        private readonly ICompositeCommandTreeNodeViewPresenterCommandStates _commandStates;

        public CompositeCommandUpdatingNodeViewState(
            ICompositeCommandTreeNodeViewPresenterFSM presenterFSM,
            ICompositeCommandTreeNodeViewPresenterActions actions, 
            ICompositeCommandTreeNodeViewPresenterCommandStates commandStates) 
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        public override void Success()
        {
            // The base success step runs first; CommandContainsAnyItem reads the command cached by
            // the presenter's last GetNodeDataFromDatasource.
            base.Success();
            if (_actions.CommandContainsAnyItem())
            {
                // For example, a command holding 3 items is shown as Checked, and one holding 0
                // stays Enabled.
                _commandStates.ExecuteCommandState = CommandState.Checked;
            }
            else
            {
                _commandStates.ExecuteCommandState = CommandState.Enabled;

            }
            // Applying the states after the branch pushes the new value to the command source
            // right away.
            _actions.ApplyCommandStatesToCommandSource();
        }

        #endregion

        public void OnExecuteCommand()
        {
            // Execution is not allowed while the node is updating.
            ThrowInvalidOperationException();
        }
    }
}
