/*
 * General state for the root access-controller-points tree node presenter. It adds no behaviour of
 * its own and passes the state machine, actions and command states from its constructor to the
 * root tree node base state. It implements the same state and events interfaces as the idle state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class RootAccessControllerPointsTreeNodeViewState
        : RootTreeNodeViewState
        , IRootAccessControllerPointsTreeNodeViewState
        , IRootAccessControllerPointsTreeNodeViewEvents
    {
        #region Construction

        public RootAccessControllerPointsTreeNodeViewState(
             IRootAccessControllerPointsTreeNodeViewPresenterFSM presenterFSM
            , IRootAccessControllerPointsTreeNodeViewPresenterActions actions
            , IRootAccessControllerPointsTreeNodeViewPresenterCommandStates commandStates
            )
            :base(presenterFSM, actions, commandStates)
        {
            
        }
        #endregion
    }
}
