/*
 * Defines the idle and non-idle states of the root tree node view presenter's state machine for
 * composite commands. Neither class adds behaviour; each only demands the composite-commands
 * variants of its constructor interfaces.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    // Idle state
    public class RootCompositeCommandsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootCompositeCommandsTreeNodeViewState
    {
        /// <summary>
        /// The narrowed parameter types let this state be built only for the composite-commands
        /// presenter; all three arguments go unchanged to the base.
        /// </summary>
        public RootCompositeCommandsTreeNodeViewIdleState(
            IRootCompositeCommandsTreeNodeViewPresenterFSM presenterFSM,
            IRootCompositeCommandsTreeNodeViewPresenterActions actions,
            IRootCompositeCommandsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }
    }

    public class RootCompositeCommandsTreeNodeViewState : RootTreeNodeViewState, IRootCompositeCommandsTreeNodeViewState
    {
        /// <summary>
        /// Takes the same arguments as the idle state's constructor and passes them to the non-idle
        /// root base state.
        /// </summary>
        public RootCompositeCommandsTreeNodeViewState(
            IRootCompositeCommandsTreeNodeViewPresenterFSM presenterFSM,
            IRootCompositeCommandsTreeNodeViewPresenterActions actions,
            IRootCompositeCommandsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }
    }
}
