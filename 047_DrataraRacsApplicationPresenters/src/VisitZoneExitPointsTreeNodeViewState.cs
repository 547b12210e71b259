/*
 * General state for a visit-zone exit-points tree node, built on the root-node state, in which
 * assigning exit access points is not allowed.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;

    public class VisitZoneExitPointsTreeNodeViewState
        : RootTreeNodeViewState, IVisitZoneExitPointsTreeNodeViewState
    {
        public VisitZoneExitPointsTreeNodeViewState(
            IVisitZoneExitPointsTreeNodeViewPresenterFSM presenterFSM,
            IVisitZoneExitPointsTreeNodeViewPresenterActions actions,
            IVisitZoneExitPointsTreeNodeViewPresenterCommandStates commandStates
            ) : base(
                presenterFSM, actions, commandStates
                )
        {
        }

        public void OnAssignExitAccessPointCommand()
        {
            // An assign command in this state is rejected through the base class's exception
            // helper, and the current state stays as it is.
            ThrowInvalidOperationException();
        }
    }
}
