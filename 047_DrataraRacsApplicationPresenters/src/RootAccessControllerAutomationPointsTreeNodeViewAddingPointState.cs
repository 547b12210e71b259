/*
 * State used while an automation point is added under the root node; it keeps the base dialog
 * handling and only changes what happens after a successful add.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessControllerAutomationPointsTreeNodeViewAddingPointState :
        RootTreeNodeViewAddingChildNodeState,
        IRootAccessControllerAutomationPointsTreeNodeViewState
    {
        private readonly IFullRootAccessControllerAutomationPointsTreeNodeViewPresenterActions _actions;

        public RootAccessControllerAutomationPointsTreeNodeViewAddingPointState(
            IFullRootAccessControllerAutomationPointsTreeNodeViewPresenterFSM presenterFSM,
            IFullRootAccessControllerAutomationPointsTreeNodeViewPresenterActions actions,
            IRootAccessControllerAutomationPointsTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void Success()
        {
            _actions.NotifyEventNewChildNodeAdded();

            // A point inside a group is reached by walking its group chain; an ungrouped point
            // falls back to the base Success.
            if (_actions.LastAddedAutomationPointHasGroup())
            {
                _actions.ChangeFocusedNodeToLastAddedAutomationPoint();
            }
            else
            {
                base.Success();
            }

            // Unlike the adding-group state, idle is set only after the focus step, so
            // base.Success runs while this state is still current.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// An add-group request while a point is being added is rejected.
        /// </summary>
        public void OnAddGroupCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
