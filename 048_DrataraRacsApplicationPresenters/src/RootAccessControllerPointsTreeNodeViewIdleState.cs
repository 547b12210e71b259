/*
 * Idle state of the presenter state machine for the root access-controller-points tree node, built
 * on the generic root tree node idle state. On entry it runs the base entry logic, then hides the
 * Add command for operators who lack system administrator scope.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class RootAccessControllerPointsTreeNodeViewIdleState
        : RootTreeNodeViewIdleState
        , IRootAccessControllerPointsTreeNodeViewState
        , IRootAccessControllerPointsTreeNodeViewEvents
    {
        #region Constructors

        public RootAccessControllerPointsTreeNodeViewIdleState
        (
              IRootAccessControllerPointsTreeNodeViewPresenterFSM presenterFSM
            , IRootAccessControllerPointsTreeNodeViewPresenterActions actions
            , IRootAccessControllerPointsTreeNodeViewPresenterCommandStates commandStates
        ) : base(presenterFSM, actions, commandStates)
        {
        }
        #endregion

        #region StateMachineImplementors

        public override void StateEntry()
        {
            // This runs before the scope check, so the None set below replaces any Add state that
            // the base entry leaves.
            base.StateEntry();

            if (!Actions.HasCurrentOperatorSystemAdministratorScope())
            {
                CommandStates.AddCommandState = CommandState.None;
                // Pushes the changed command states to the command source so that the Add command
                // is hidden there too.
                Actions.ApplyCommandStatesToCommandSource();

            }
        }
        #endregion
    }
}
