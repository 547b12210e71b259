/*
 * Updating-node state for visit-zone tree nodes: all behaviour comes from
 * TreeNodeViewUpdatingNodeViewState, and the constructor narrows the FSM, actions and
 * command-state arguments to visit-zone interfaces before passing them to the base.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;

    public class VisitZoneTreeNodeViewUpdatingNodeViewState
        : TreeNodeViewUpdatingNodeViewState, IVisitZoneTreeNodeViewState
    {
        public VisitZoneTreeNodeViewUpdatingNodeViewState(
            IVisitZoneTreeNodeViewPresenterFSM presenterFSM,
            IVisitZoneTreeNodeViewPresenterActions actions,
            IVisitZoneTreeNodeViewPresenterCommandStates commandStates
            ) : base(
                presenterFSM, actions, commandStates
                )
        {
        }
    }
}
