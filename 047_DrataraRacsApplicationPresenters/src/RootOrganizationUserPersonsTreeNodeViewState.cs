/*
 * Defines the general state for the root organization-user-persons tree node presenter on top of
 * RootTreeNodeViewState, where the assign-access-user-persons command is refused unless a derived
 * state overrides the handler.
 */
using Dratara.Application.Commands.CommandPattern;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Presenters.StandardView.Common.StandardEdit;
using Dratara.Racs.Domain.MainModule;

namespace Dratara.Racs.Application.Presenters.TreeView {
    public class RootOrganizationUserPersonsTreeNodeViewState : RootTreeNodeViewState,
        IRootOrganizationUserPersonsTreeNodeViewState {
        public RootOrganizationUserPersonsTreeNodeViewState(
            IRootOrganizationUserPersonsTreeNodeViewPresenterFSM presenterFSM,
            IRootOrganizationUserPersonsTreeNodeViewPresenterActions actions,
            IRootOrganizationUserPersonsTreeNodeViewPresenterCommandStates commandStates) : base(
            presenterFSM,
            actions,
            commandStates) { }

        /// <summary>
        /// Virtual so a state that accepts the command can replace it; by default it calls the
        /// inherited ThrowInvalidOperationException helper.
        /// </summary>
        public virtual void OnAssignAccessUserPersonsCommand() {
            ThrowInvalidOperationException();
        }
    }
}
