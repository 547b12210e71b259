/*
 * Gives the folder-node states their shared references and maps the base state's abstract targets
 * onto the FSM's states. Transitions the base makes through these properties and through
 * ChangeState therefore land in the folder presenter's own state objects.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Base of the states of the presenter of a folder node.
    /// </summary>
    public class RootTreeNodeViewState : BaseTreeNodeViewState<IRootTreeNodeViewState>, IRootTreeNodeViewState
    {
        public RootTreeNodeViewState(IRootTreeNodeViewPresenterFSM presenterFSM, IRootTreeNodeViewPresenterActions actions, IRootTreeNodeViewPresenterCommandStates commandStates)
            : base(actions)
        {
            PresenterFSM = presenterFSM;
            // Actions is stored here as well as passed to the base, keeping its folder-specific
            // type for the subclasses.
            Actions = actions;
            CommandStates = commandStates;
        }

        protected IRootTreeNodeViewPresenterFSM PresenterFSM { get; }

        protected IRootTreeNodeViewPresenterActions Actions { get; }

        protected IRootTreeNodeViewPresenterCommandStates CommandStates { get; }

        protected override IRootTreeNodeViewState IdleState => PresenterFSM.StateIdle;

        protected override IRootTreeNodeViewState UpdatingNodeViewState => PresenterFSM.StateUpdatingNodeView;

        protected override IRootTreeNodeViewState FillingChildNodesState => PresenterFSM.StateFillingChildNodes;

        protected override void ChangeState(IRootTreeNodeViewState state)
        {
            // Every change of state goes through the FSM's CurrentState setter; the state objects
            // hold no current-state field of their own.
            PresenterFSM.CurrentState = state;
        }
    }
}
