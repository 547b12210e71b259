/*
 * General entry-points tree node presenter state, taking the same state machine, actions and
 * command states as the idle state but refusing the assign-entry-access-point command.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class PerimeterZoneEntryPointsTreeNodeViewState : RootTreeNodeViewState, IPerimeterZoneEntryPointsTreeNodeViewState
    {
        public PerimeterZoneEntryPointsTreeNodeViewState(IPerimeterZoneEntryPointsTreeNodeViewPresenterFSM presenterFSM,
            IPerimeterZoneEntryPointsTreeNodeViewPresenterActions actions,
            IPerimeterZoneEntryPointsTreeNodeViewPresenterCommandStates commandStates
            ) : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnAssignEntryAccessPointCommand()
        {
            // Calls the inherited helper instead of setting CurrentState, as the idle state does.
            ThrowInvalidOperationException();
        }
    }
}
