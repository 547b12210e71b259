/*
 * Serves as a root access-users tree node state in which each command handler rejects its command
 * by calling the inherited ThrowInvalidOperationException. Derived states override the virtual
 * handlers for commands they accept, and the constructor hands the FSM, actions and command states
 * to the base class.
 */
namespace Dratara.Racs.Application.Presenters.TreeView {
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core;
    using Dratara.Racs.Application.Presenters.TreeView.Common;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Views.TreeView;

    public class RootAccessUsersTreeNodeViewState : RootTreeNodeViewState, IRootAccessUsersTreeNodeViewState {
        public RootAccessUsersTreeNodeViewState(IRootTreeNodeViewPresenterFSM controllerFSM, IRootTreeNodeViewPresenterActions actions, IRootTreeNodeViewPresenterCommandStates commandStates)
            :base(controllerFSM, actions, commandStates) {}


        #region RootAccessUsersTreeNodeView Event handlers

        /// <summary>
        /// Throws unless a derived state overrides it, as do the next two handlers.
        /// </summary>
        public virtual void OnAddNewAccessUserGroupCommand() {
            ThrowInvalidOperationException();
        }

        public virtual void OnAddNewAccessUserPersonCommand() {
            ThrowInvalidOperationException();
        }

        public virtual void OnAddNewAccessUserAssetCommand() {
            ThrowInvalidOperationException();
        }

        /// <summary>
        /// Not virtual, unlike the handlers above, so a derived state cannot override it or the
        /// wizard handler below.
        /// </summary>
        public void OnAddNewAccessUserVisitorCommand() {
            ThrowInvalidOperationException();
        }


        public void OnShowPersonCreateOnlineWizardCommand()
        {
            ThrowInvalidOperationException();
        }
        #endregion
    }
}
