namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Racs.Application.Presenters.StandardView;
    using Dratara.Racs.Application.Views.TreeView;

    /// <summary>
    /// Implementation of IRootVirtualControllerServersTreeNodeViewState
    /// </summary>
    public class RootVirtualControllerServersTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootVirtualControllerServersTreeNodeViewState
    {
        #region Fields

        /// <summary>
        /// Virtual controller servers presenter actions
        /// </summary>
        private readonly IRootVirtualControllerServersTreeNodeViewPresenterActions _actions;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RootVirtualControllerServersTreeNodeViewIdleState"/> class.
        /// </summary>
        /// <param name="presenterFSM">State machines</param>
        /// <param name="actions">Virtual controller servers presenter actions</param>
        /// <param name="commandStates">Virtual controller servers presenter command states</param>
        public RootVirtualControllerServersTreeNodeViewIdleState(
            IRootTreeNodeViewPresenterFSM presenterFSM,
            IRootVirtualControllerServersTreeNodeViewPresenterActions actions,
            IRootVirtualControllerServersTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            this._actions = actions;
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Represents the success state
        /// </summary>
        public override void Success()
        {
            // A successful add moves to the updating state and then collapses and expands the
            // node, which reloads the children so that the new server appears among them.
            this.PresenterFSM.CurrentState = this.PresenterFSM.StateUpdatingNodeView;
            this._actions.Collapse();
            this._actions.Expand();
        }

        /// <summary>
        /// Represents the canceled state
        /// </summary>
        public override void Canceled()
        {
            // A cancelled add returns to idle and the tree is left as it was.
            this.PresenterFSM.CurrentState = this.PresenterFSM.StateIdle;
        }

        /// <summary>
        /// Represents the error state
        /// </summary>
        public override void Error()
        {
            // An error moves to the updating state without the collapse and expand that reload the
            // children.
            this.PresenterFSM.CurrentState = this.PresenterFSM.StateUpdatingNodeView;
        }
        #endregion
    }
}
