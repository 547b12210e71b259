/*
 * Idle state for a composite command tree node. On entry it does the base idle work and then
 * pushes the presenter's command states to the command source. An execute command request here
 * switches the state machine to the executing-command state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class CompositeCommandTreeNodeViewIdleState : TreeNodeViewIdleState, ICompositeCommandTreeNodeViewState
    {
        #region Overrides of TreeNodeViewIdleState

        private readonly ICompositeCommandTreeNodeViewPresenterFSM _presenterFSM;
        private readonly ICompositeCommandTreeNodeViewPresenterActions _actions;

        public CompositeCommandTreeNodeViewIdleState(
            ICompositeCommandTreeNodeViewPresenterFSM presenterFSM,
            ICompositeCommandTreeNodeViewPresenterActions actions, 
            ICompositeCommandTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _presenterFSM = presenterFSM;
            _actions = actions;
        }


        public override void StateEntry()
        {
            base.StateEntry();
            // Runs after the base entry so that the command source gets ExecuteCommandState as
            // last set by the presenter or the updating state.
            _actions.ApplyCommandStatesToCommandSource();
        }


        #endregion

        public void OnExecuteCommand()
        {
            // Execution is only accepted from this state; the updating state throws for the same
            // call.
            _presenterFSM.CurrentState = _presenterFSM.StateExecutingCommand;
        }
    }
}
