/*
 * Runs the step in which a composite command tree node's execute dialog is open. On entry it asks
 * the actions interface to show the modal execute dialog and moves the presenter's state machine
 * according to the result: to refilling child nodes on success, or back to idle on cancel or
 * error.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class CompositeCommandTreeNodeViewExecutingCommandState : CompositeCommandTreeNodeViewState
    {
        private readonly ICompositeCommandTreeNodeViewPresenterActions _actions;

        public CompositeCommandTreeNodeViewExecutingCommandState(
            ICompositeCommandTreeNodeViewPresenterFSM presenterFSM,
            ICompositeCommandTreeNodeViewPresenterActions actions, 
            ICompositeCommandTreeNodeViewPresenterCommandStates commandStates) 
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #region Overrides of TreeNodeViewState

        public override void StateEntry()
        {
            switch (_actions.ShowModalExecuteCompositeCommandView()) //Dialog Start
            {
                case OperationResult.Success:
                    Success();
                    break;
                case OperationResult.Canceled:
                    Canceled();
                    break;
                case OperationResult.Error:
                    Error();
                    break;
                default:
                    // Any result other than the three handled values raises an exception, so a new
                    // OperationResult member needs its own case here.
                    throw new System.InvalidOperationException();
            }
        }

        public override void Success()
        {
            // Only a successful run moves on to refilling the child nodes instead of returning
            // straight to idle.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
        #endregion
    }
}
