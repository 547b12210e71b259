/*
 * Updating-node-view state for automation-point group nodes. Adding an automation point and
 * executing a remote command are both refused through the inherited ThrowInvalidOperationException
 * helper.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;

    public class AutomationPointGroupTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState, IAutomationPointGroupTreeNodeViewState
    {
        public AutomationPointGroupTreeNodeViewUpdatingNodeViewState(
            IAutomationPointGroupTreeNodeViewPresenterFSM presenterFSM,
            IAutomationPointGroupTreeNodeViewPresenterActions actions,
            IAutomationPointGroupTreeNodeViewPresenterCommandStates commandStates)
        : base(
            presenterFSM,
            actions,
            commandStates)
        {
        }

        /// <summary>
        /// Neither handler sets CurrentState, so the machine stays in this state after the
        /// rejection.
        /// </summary>
        public void OnAddAutomationPointCommand()
        {
            this.ThrowInvalidOperationException();
        }

        public void OnExecuteRemoteCommand()
        {
            this.ThrowInvalidOperationException();
        }
    }
}
