/*
 * Defines two tree-node presenter states that share one state interface, each passing its
 * constructor arguments straight to a base tree-node state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Infrastructure.Logging;
using Dratara.Racs.Application.Views.TreeView;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class ElevatorFactorTypeMappingTreeNodeViewState : TreeNodeViewState, IElevatorFactorTypeMappingTreeNodeViewState
    {
        /// <summary>
        /// Accepts the general tree-node FSM, actions and command states, unlike the idle state
        /// below.
        /// </summary>
        public ElevatorFactorTypeMappingTreeNodeViewState(ITreeNodeViewPresenterFSM controllerFSM, ITreeNodeViewPresenterActions actions, ITreeNodeViewPresenterCommandStates commandStates) : base(controllerFSM, actions, commandStates) { }
    }

    public class ElevatorFactorTypeMappingTreeNodeViewIdleState : TreeNodeViewIdleState, IElevatorFactorTypeMappingTreeNodeViewState
    {
        /// <summary>
        /// Requires the mapping-specific FSM, actions and command-state interfaces, so only the
        /// mapping presenter's collaborators can build this idle state.
        /// </summary>
        public ElevatorFactorTypeMappingTreeNodeViewIdleState(IElevatorFactorTypeMappingTreeNodeViewPresenterFSM presenterFSM, IElevatorFactorTypeMappingTreeNodeViewPresenterActions actions, IElevatorFactorTypeMappingTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates) { }
    }
}
