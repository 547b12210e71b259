/*
 * Base state for assignment-node presenters. It keeps the FSM, actions and command-state
 * interfaces it is given, and maps the generic base's idle, updating and filling states onto the
 * FSM's own lazily held instances. Every transition made through ChangeState is an assignment to
 * PresenterFSM.CurrentState, so that setter runs the exit and entry of the states.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Base of the states of the presenter of an assignment node.
    /// </summary>
    public class TreeNodeAssignViewState : BaseTreeNodeViewState<ITreeNodeAssignViewState>, ITreeNodeAssignViewState
    {
        public TreeNodeAssignViewState(ITreeNodeAssignViewPresenterFSM presenterFSM, ITreeNodeAssignViewPresenterActions actions, ITreeNodeAssignViewPresenterCommandStates commandStates)
            : base(actions)
        {
            PresenterFSM = presenterFSM;
            Actions = actions;
            CommandStates = commandStates;
        }

        protected ITreeNodeAssignViewPresenterFSM PresenterFSM { get; }

        protected ITreeNodeAssignViewPresenterActions Actions { get; }

        protected ITreeNodeAssignViewPresenterCommandStates CommandStates { get; }

        protected override ITreeNodeAssignViewState IdleState => PresenterFSM.StateIdle;

        protected override ITreeNodeAssignViewState UpdatingNodeViewState => PresenterFSM.StateUpdatingNodeView;

        protected override ITreeNodeAssignViewState FillingChildNodesState => PresenterFSM.StateFillingChildNodes;

        protected override void ChangeState(ITreeNodeAssignViewState state)
        {
            PresenterFSM.CurrentState = state;
        }

        /// <summary>
        /// A state that does not override this rejects the remove-assignment command through
        /// ThrowInvalidOperationException.
        /// </summary>
        public virtual void OnRemoveAssignCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
