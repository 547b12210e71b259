namespace Dratara.Racs.Application.Presenters.TreeView {
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView;

    /// <summary>
    ///     A <i>state</i> in a Finite-State Machine that is used to control behavior trigged by some actions of the presenter.
    ///     The context of this state is AccessUserGroupTreeNodeViewPresenter class.
    ///     <para />
    ///     This state handles responding to events from the AccessUserGroupTreeNodeView that are reasonable
    ///     given that it is currently in a <b>IDLE</b> or <b>BROWSING</b> state.
    /// </summary>
    public class AccessUserGroupTreeNodeViewState : TreeNodeViewState, IAccessUserGroupTreeNodeViewState {
        /// <summary>
        ///     Construct an AccessUserGroupTreeNodeViewState instance.
        /// </summary>
        /// <param name="presenterFSM"> This is the finite-state machine that can change the current state in a controlled manner. </param>
        /// <param name="actions"> The actions available to this state while in the context of <b> target </b>. </param>
        /// <param name="commandStates"> The availability of commands in this state. </param>
        public AccessUserGroupTreeNodeViewState(IAccessUserGroupTreeNodeViewPresenterFSM presenterFSM, IAccessUserGroupTreeNodeViewPresenterActions actions, IAccessUserGroupTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates) {
        }

        /// <summary>
        ///     Handle the AccessUserGroupTreeNodeView's OnAddingAccessUserGroupCommand event.
        /// </summary>
        public void OnAddingAccessUserGroupCommand() {
            // These handlers never change state. Any adding command that reaches this state is
            // rejected as an invalid operation, so a view must only raise it while the screen is
            // idle.
            ThrowInvalidOperationException();
        }

        /// <summary>
        ///     Handle the AccessUserGroupTreeNodeView's OnAddingPersonCommand event.
        /// </summary>
        public void OnAddingAccessUserPersonCommand() {
            // The idle state handles this by switching to adding a person. Here it is always
            // rejected.
            ThrowInvalidOperationException();
        }

        /// <summary>
        ///     Handle the AccessUserGroupTreeNodeView's AddingAccessUserVisitorCommand event.
        /// </summary>
        public void OnAddingAccessUserVisitorCommand() {
            // Visitors can be added only from the idle state. Here the command is rejected.
            ThrowInvalidOperationException();
        }

        /// <summary>
        ///     Handle the AccessUserGroupTreeNodeView's AddingAccessUserAssetCommand event.
        /// </summary>
        public void OnAddingAccessUserAssetCommand() {
            // Assets follow the same rule and are rejected outside idle.
            ThrowInvalidOperationException();
        }
    }
}
