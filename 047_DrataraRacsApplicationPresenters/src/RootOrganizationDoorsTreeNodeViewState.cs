/*
 * Default state for the root organization doors node, which rejects the assign-access-doors
 * command.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationDoorsTreeNodeViewState : RootTreeNodeViewState, IRootOrganizationDoorsTreeNodeViewState
    {
        public RootOrganizationDoorsTreeNodeViewState(IRootOrganizationDoorsTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationDoorsTreeNodeViewPresenterActions actions, IRootOrganizationDoorsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        /// <summary>
        /// Virtual so that derived states can accept the command; otherwise the call is reported as
        /// invalid for the current state.
        /// </summary>
        public virtual void OnAssignAccessDoorsCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
