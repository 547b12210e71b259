/*
 * Default state for the virtual terminals tree node presenter, where the assign command is not
 * allowed. It keeps the generic root state behaviour and rejects that command unless a derived
 * state overrides it.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Domain;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Domain;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewState : RootTreeNodeViewState, IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewState
    {
        #region Constructors

        public RootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewState(IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewPresenterFSM presenterFSM,
            IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewPresenterActions actions,
            IRootOrganizationFireProtectionSystemVirtualTerminalTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates) { }

        #endregion

        #region Implementation IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeViewState

        
        /// <summary>
        /// Virtual so that a derived state which accepts the command can override it. By default it
        /// calls the inherited ThrowInvalidOperationException, so raising the command in such a
        /// state is never silently ignored.
        /// </summary>
        public virtual void OnAssignFireProtectionSystemVirtualTerminalsCommand()
        {
            ThrowInvalidOperationException();
        }
        #endregion
    }
}
