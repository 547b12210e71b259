/*
 * Handles the presenter while it is assigning terminals to an organization. On entry it opens the
 * modal assign dialog through the actions. It maps the Success, Canceled and Error results to
 * handlers, and each handler ends by moving the presenter's state machine to another state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewAssigningFireProtectionSystemVirtualTerminalState : RootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewState
    {
        /// <summary>
        /// Typed reference for the dialog and error calls; Success goes through the base class
        /// Actions member instead.
        /// </summary>
        private readonly IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewPresenterActions _actions;

        public RootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewAssigningFireProtectionSystemVirtualTerminalState(
            IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewPresenterFSM presenterFSM,
            IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewPresenterActions actions, 
            IRootOrganizationFireProtectionSystemVirtualTerminalTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        /// <summary>
        /// The dialog runs as soon as the state is entered, and any result other than the three
        /// handled values throws NotImplementedException.
        /// </summary>
        public override void StateEntry()
        {
            switch (_actions.ShowModalAssigningFireProtectionSystemVirtualTerminalsView())
            {
                case Dratara.Application.Presenters.Core.AssignViewDialogResult.Success:
                    Success();
                    break;
                case Dratara.Application.Presenters.Core.AssignViewDialogResult.Canceled:
                    Canceled();
                    break;
                case Dratara.Application.Presenters.Core.AssignViewDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// If the focused node is collapsed, children are loaded and added, passing
        /// LastAddedObjectId to AddChildNodesToViewWithoutLastAdded, then the node is marked as
        /// having children and expanded. If the node is already expanded, or loading fails, nothing
        /// is added. Either way the presenter moves to StateFillingChildNodes.
        /// </summary>
        public override void Success()
        {
            var isExpanded = Actions.IsFocusedNodeExpanded();
            if (isExpanded == false)
            {
                var dataLoaded = Actions.GetChildNodesDataFromDatasource();

                if (dataLoaded == Dratara.Application.Presenters.Core.GetDataFromDatasourceResult.Success)
                {
                    Actions.AddChildNodesToViewWithoutLastAdded(Actions.LastAddedObjectId);
                    Actions.SetNodeHasChildren();
                    Actions.Expand();

                }
            }
            
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void Canceled()
        {
            // A cancelled dialog changes nothing and returns the presenter to idle.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            // The error is shown before leaving the state, so its text still uses the stored
            // LastException.
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// Expanding the node while assigning does nothing.
        /// </summary>
        public override void OnExpand()
        {

        }
    }
}
