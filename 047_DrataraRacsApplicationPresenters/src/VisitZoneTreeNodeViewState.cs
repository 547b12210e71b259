/*
 * Visit-zone tree node state that adds nothing to TreeNodeViewState: its constructor only narrows
 * its arguments to the visit-zone presenter interfaces and passes them to the base.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;
    
    public class VisitZoneTreeNodeViewState
        : TreeNodeViewState, IVisitZoneTreeNodeViewState
    {
        public VisitZoneTreeNodeViewState(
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
