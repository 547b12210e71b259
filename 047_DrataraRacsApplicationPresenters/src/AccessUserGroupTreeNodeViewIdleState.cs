namespace Dratara.Racs.Application.Presenters.TreeView {
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView;

    /// <summary>
    ///     A <i>state</i> in a Finite-State Machine that is used to control behavior trigged by some actions of the presenter.
    ///     <para />
    ///     The context of this state is AccessUserGroupTreeNodeViewPresenter class.
    ///     <para />
    ///     This state handles responding to events from the AccessUserGroupTreeNodeView that are reasonable
    ///     given that it is currently in a <b>IDLE</b> state.
    /// </summary>
    public class AccessUserGroupTreeNodeViewIdleState : TreeNodeViewIdleState, IAccessUserGroupTreeNodeViewState {
        /// <summary>
        ///     Construct an AccessUserGroupTreeNodeViewIdleState instance.
        /// </summary>
        /// <param name="presenterFSM"> This is the finite-state machine that can change the current state in a controlled manner. </param>
        /// <param name="actions"> The actions available to this state while in the context of <b> Target </b>. </param>
        /// <param name="commandStates"> The availability of commands in this state. </param>
        public AccessUserGroupTreeNodeViewIdleState(IAccessUserGroupTreeNodeViewPresenterFSM presenterFSM, IAccessUserGroupTreeNodeViewPresenterActions actions, IAccessUserGroupTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates) {
        }

        /// <summary>
        ///     Handle the AccessUserGroupTreeNodeView's OnAddingPersonCommand event.
        /// </summary>
        public void OnAddingAccessUserPersonCommand() {
            // The state properties are read through the group FSM interface, so PresenterFSM is
            // cast to it. A failed 'as' cast gives null, which would fail here with a
            // NullReferenceException instead of an InvalidCastException.
            PresenterFSM.CurrentState = (PresenterFSM as IAccessUserGroupTreeNodeViewPresenterFSM).StateAddingPerson;
        }

        /// <summary>
        ///     Handle the AddingAccessUserVisitorCommand event.
        /// </summary>
        public void OnAddingAccessUserVisitorCommand() {
            // Same cast as for the person command. The switch moves the screen into the
            // visitor-adding state.
            PresenterFSM.CurrentState = (PresenterFSM as IAccessUserGroupTreeNodeViewPresenterFSM).StateAddingVisitors;
        }

        /// <summary>
        ///     Handle the AddingAccessUserAssetCommand event.
        /// </summary>
        public void OnAddingAccessUserAssetCommand() {
            // Same cast again. This state stays idle until a command arrives.
            PresenterFSM.CurrentState = (PresenterFSM as IAccessUserGroupTreeNodeViewPresenterFSM).StateAddingAsset;
        }
    }
}
