/*
 * Non-idle state for the perimeter-zone internal-points presenter, which builds on the root state
 * and rejects the assign command.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class PerimeterZoneInternalPointsTreeNodeViewState : RootTreeNodeViewState, IPerimeterZoneInternalPointsTreeNodeViewState
    {
        public PerimeterZoneInternalPointsTreeNodeViewState(IPerimeterZoneInternalPointsTreeNodeViewPresenterFSM presenterFSM,
            IPerimeterZoneInternalPointsTreeNodeViewPresenterActions actions,
            IPerimeterZoneInternalPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnAssignInternalAccessPointCommand()
        {
            // This state has no transition for the command, so the inherited helper throws.
            ThrowInvalidOperationException();
        }
    }
}
