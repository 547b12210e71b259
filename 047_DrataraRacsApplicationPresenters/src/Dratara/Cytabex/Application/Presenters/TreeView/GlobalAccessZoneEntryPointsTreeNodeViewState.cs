/*
 * Root node state for the entry-points tree node in which the assign entry access point command is
 * not accepted and is reported as an invalid operation.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView;

namespace Dratara.Cytabex.Application.Presenters.TreeView;

public class GlobalAccessZoneEntryPointsTreeNodeViewState : RootTreeNodeViewState, IGlobalAccessZoneEntryPointsTreeNodeViewState
{
    public GlobalAccessZoneEntryPointsTreeNodeViewState(IGlobalAccessZoneEntryPointsTreeNodeViewPresenterFSM presenterFSM, IGlobalAccessZoneEntryPointsTreeNodeViewPresenterActions actions, IGlobalAccessZoneEntryPointsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
    {
    }

    public void OnAssignEntryAccessPointCommand()
    {
        // Rejected here; the idle state variant handles the same command by switching the state
        // machine to assigning.
        ThrowInvalidOperationException();
    }
}
