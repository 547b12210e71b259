/*
 * Gives the fire protection system object tree node presenter an idle state: the inherited
 * TreeNodeViewIdleState behaviour, typed as an IFireProtectionSystemObjectTreeNodeViewState, with
 * no members of its own.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Domain.Security;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class FireProtectionSystemObjectTreeNodeViewIdleState : TreeNodeViewIdleState, IFireProtectionSystemObjectTreeNodeViewState
    {
        /// <summary>
        /// Passes all three dependencies to the base class unchanged.
        /// </summary>
        public FireProtectionSystemObjectTreeNodeViewIdleState(IFireProtectionSystemObjectTreeNodeViewPresenterFSM presenterFSM,
            IFireProtectionSystemObjectTreeNodeViewPresenterActions actions,
            IFireProtectionSystemObjectTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        { }
    }
}
