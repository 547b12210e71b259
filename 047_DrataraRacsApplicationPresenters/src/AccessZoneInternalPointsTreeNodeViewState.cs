/*
 * Default state for the access-zone internal-points tree node, in which the
 * assign-internal-access-point command is not accepted and raises the base class's
 * invalid-operation error.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessZoneInternalPointsTreeNodeViewState : RootTreeNodeViewState, IAccessZoneInternalPointsTreeNodeViewState
    {
        public AccessZoneInternalPointsTreeNodeViewState(IAccessZoneInternalPointsTreeNodeViewPresenterFSM presenterFSM, IAccessZoneInternalPointsTreeNodeViewPresenterActions actions, IAccessZoneInternalPointsTreeNodeViewPresenterCommandStates commandStates) : base(
            presenterFSM,
            actions,
            commandStates)
        {
        }

        public void OnAssignInternalAccessPointCommand()
        {
            // Only states that handle the command themselves, such as the idle state, let it
            // change state.
            ThrowInvalidOperationException();
        }
    }
}
