/*
 * Idle state for a full access point node. It runs the base idle entry, then hides the delete
 * command for operators without system administrator scope. A remote command request in this state
 * is rejected with ThrowInvalidOperationException.
 */
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class FullAccessPointTreeNodeViewIdleState : TreeNodeViewIdleState, IFullAccessPointTreeNodeViewState
    {
        private readonly IAccessPointTreeNodeViewPresenterCommandStates _commandStates;

        public FullAccessPointTreeNodeViewIdleState(IAccessPointTreeNodeViewPresenterFSM presenterFSM,
                                                    IAccessPointTreeNodeViewPresenterActions actions,
                                                    IAccessPointTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        public override void StateEntry()
        {
            // The base entry runs first so this check decides DeleteCommandState last; operators
            // with that scope keep whatever state the base set.
            base.StateEntry();

            if (!Actions.HasCurrentOperatorSystemAdministratorScope())
            {
                _commandStates.DeleteCommandState = CommandState.Hidden;
            }
        }

        #region IAccessPointTreeNodeViewState members

        public void OnExecuteRemoteCommand()
        {
            ThrowInvalidOperationException();
        }

        #endregion
    }
}
