/*
 * Exit-points tree node state built on the root tree node state, taking the same state machine,
 * actions and command-state dependencies as the idle state but not accepting the
 * assign-exit-access-point command.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class GlobalAccessZoneExitPointsTreeNodeViewState : RootTreeNodeViewState, IGlobalAccessZoneExitPointsTreeNodeViewState
    {
        public GlobalAccessZoneExitPointsTreeNodeViewState(IGlobalAccessZoneExitPointsTreeNodeViewPresenterFSM presenterFSM,
                                                           IGlobalAccessZoneExitPointsTreeNodeViewPresenterActions actions,
                                                           IGlobalAccessZoneExitPointsTreeNodeViewPresenterCommandStates commandStates)
                : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnAssignExitAccessPointCommand()
        {
            // Hands the command to the inherited rejection helper and leaves
            // PresenterFSM.CurrentState unchanged.
            ThrowInvalidOperationException();
        }
    }
}
