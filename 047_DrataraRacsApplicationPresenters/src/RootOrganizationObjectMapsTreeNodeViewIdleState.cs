/*
 * Idle state of the root organization object maps tree node presenter's state machine. When the
 * assign-access-object-maps command arrives, it switches the machine's current state to the
 * assigning-object-maps state.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView;

    public class RootOrganizationObjectMapsTreeNodeViewIdleState :
        RootTreeNodeViewIdleState,
        IRootOrganizationObjectMapsTreeNodeViewState
    {
        public RootOrganizationObjectMapsTreeNodeViewIdleState(
            IRootOrganizationObjectMapsTreeNodeViewPresenterFSM presenterFSM,
            IRootOrganizationObjectMapsTreeNodeViewPresenterActions actions,
            IRootOrganizationObjectMapsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        /// <summary>
        /// Called when [assign access object maps command].
        /// </summary>
        public void OnAssignAccessObjectMapsCommand()
        {
            // The as cast needs PresenterFSM to implement the organization FSM interface. If it
            // does not, the cast yields null and reading StateAssigningObjectMaps throws a
            // NullReferenceException.
            this.PresenterFSM.CurrentState = (this.PresenterFSM as IRootOrganizationObjectMapsTreeNodeViewPresenterFSM).StateAssigningObjectMaps;
        }
    }
}
