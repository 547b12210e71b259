/*
 * State of the automation-points root node while a new group is being added. On entry it shows the
 * modal add-group dialog through the presenter's actions and moves to success, cancel or error
 * handling according to the result.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessControllerAutomationPointsTreeNodeViewAddingGroupState :
        RootTreeNodeViewAddingChildNodeState,
        IRootAccessControllerAutomationPointsTreeNodeViewState
    {
        private readonly IFullRootAccessControllerAutomationPointsTreeNodeViewPresenterActions _actions;

        public RootAccessControllerAutomationPointsTreeNodeViewAddingGroupState(
            IFullRootAccessControllerAutomationPointsTreeNodeViewPresenterFSM presenterFSM,
            IFullRootAccessControllerAutomationPointsTreeNodeViewPresenterActions actions,
            IFullRootAccessControllerAutomationPointsTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // A result other than the three listed causes no transition.
            switch (_actions.ShowModalAddingAutomationPointGroupView())
            {
                case AddViewDialogResult.Added:
                    Success();
                    break;
                case AddViewDialogResult.Canceled:
                    Canceled();
                    break;
                case AddViewDialogResult.Error:
                    Error();
                    break;
            }
        }

        public override void Success()
        {
            _actions.NotifyEventNewChildNodeAdded();

            // Idle is set before the focus steps run, so SelectLastAddedGroup reloads through the
            // idle state's UpdateViewFromDatasource.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;

            // Nested groups are reached by walking their parent chain; top-level groups only need
            // this node reloaded and the new row focused.
            if (_actions.LastAddedGroupHasParent())
            {
                _actions.ChangeFocusedNodeToLastAddedGroup();
            }
            else
            {
                _actions.SelectLastAddedGroup();
            }
        }

        /// <summary>
        /// A second add-group request while a group is already being added is rejected.
        /// </summary>
        public void OnAddGroupCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
