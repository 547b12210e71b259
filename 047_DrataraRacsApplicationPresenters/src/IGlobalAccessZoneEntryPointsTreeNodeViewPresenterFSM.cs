/*
 * Extends the root node state machine with a state for assigning entry access points.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IGlobalAccessZoneEntryPointsTreeNodeViewPresenterFSM
        : IRootTreeNodeViewPresenterFSM
    {
        IRootTreeNodeViewState StateAssigningEntryAccessPoints { get; }
    }
}
