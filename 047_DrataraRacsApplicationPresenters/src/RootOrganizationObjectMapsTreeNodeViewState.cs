/*
 * Base state for the root organization object maps tree node presenter. It adds the
 * assign-access-object-maps command handler to the generic root tree node state.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView;

    public class RootOrganizationObjectMapsTreeNodeViewState :
        RootTreeNodeViewState,
        IRootOrganizationObjectMapsTreeNodeViewState
    {
        public RootOrganizationObjectMapsTreeNodeViewState(
            IRootOrganizationObjectMapsTreeNodeViewPresenterFSM presenterFSM,
            IRootOrganizationObjectMapsTreeNodeViewPresenterActions actions,
            IRootOrganizationObjectMapsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        /// <summary>
        /// Virtual so that states accepting the command can override it. Here it only calls the
        /// inherited ThrowInvalidOperationException helper.
        /// </summary>
        public virtual void OnAssignAccessObjectMapsCommand()
        {
            this.ThrowInvalidOperationException();
        }
    }
}
