/*
 * Default state for fire protection system object tree nodes, adding replace, input read state and
 * object status command handlers to TreeNodeViewState, each of which only calls the inherited
 * ThrowInvalidOperationException helper.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class FireProtectionSystemObjectTreeNodeViewState : TreeNodeViewState, IFireProtectionSystemObjectTreeNodeViewState
    {
        public FireProtectionSystemObjectTreeNodeViewState(IFireProtectionSystemObjectTreeNodeViewPresenterFSM presenterFSM,
            IFireProtectionSystemObjectTreeNodeViewPresenterActions actions,
            IFireProtectionSystemObjectTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        { }

        /// <summary>
        /// Only this handler is virtual, so a derived state can override the replace command but
        /// not the other two.
        /// </summary>
        public virtual void OnReplaceCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnInputReadStateCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnFireProtectionSystemObjectStatusCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
