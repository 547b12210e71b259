/*
 * Base state for the presenters of ordinary nodes. It keeps the FSM, actions and command-state
 * interfaces, and maps the generic base's idle, updating and filling states onto the FSM's
 * instances. Every transition from ChangeState is an assignment to PresenterFSM.CurrentState, so
 * that setter runs the exit and entry of the states.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Base of the states of the presenter of a node.
    /// </summary>
    public class TreeNodeViewState : BaseTreeNodeViewState<ITreeNodeViewState>, ITreeNodeViewState
    {
        public TreeNodeViewState(ITreeNodeViewPresenterFSM presenterFSM, ITreeNodeViewPresenterActions actions, ITreeNodeViewPresenterCommandStates commandStates)
            : base(actions)
        {
            PresenterFSM = presenterFSM;
            Actions = actions;
            CommandStates = commandStates;
        }

        protected ITreeNodeViewPresenterFSM PresenterFSM { get; }

        protected ITreeNodeViewPresenterActions Actions { get; }

        protected ITreeNodeViewPresenterCommandStates CommandStates { get; }

        /// <summary>
        /// A shortcut so subclasses can remove the node's view without going through Actions.
        /// </summary>
        protected void RemoveNodeView() => Actions.RemoveNodeView();

        protected override ITreeNodeViewState IdleState => PresenterFSM.StateIdle;

        protected override ITreeNodeViewState UpdatingNodeViewState => PresenterFSM.StateUpdatingNodeView;

        protected override ITreeNodeViewState FillingChildNodesState => PresenterFSM.StateFillingChildNodes;

        protected override void ChangeState(ITreeNodeViewState state)
        {
            PresenterFSM.CurrentState = state;
        }
    }
}
