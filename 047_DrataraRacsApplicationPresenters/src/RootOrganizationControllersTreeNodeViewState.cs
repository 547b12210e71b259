/*
 * Base state for the root organization controllers tree node presenter, adding the
 * assign-access-controllers command to the inherited root tree node state and rejecting it by
 * default.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationControllersTreeNodeViewState : RootTreeNodeViewState, IRootOrganizationControllersTreeNodeViewState
    {
        public RootOrganizationControllersTreeNodeViewState(IRootOrganizationControllersTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationControllersTreeNodeViewPresenterActions actions, IRootOrganizationControllersTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        { }
    
        /// <summary>
        /// Virtual so that a state permitting the assignment can replace this refusal with its own
        /// transition.
        /// </summary>
        public virtual void OnAssignAccessControllersCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
