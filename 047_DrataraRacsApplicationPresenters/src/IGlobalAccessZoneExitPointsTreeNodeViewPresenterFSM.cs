/*
 * Extends the root node state machine with a state for assigning exit access points.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IGlobalAccessZoneExitPointsTreeNodeViewPresenterFSM
        : IRootTreeNodeViewPresenterFSM
    {
        IRootTreeNodeViewState StateAssigningExitAccessPoints { get; }
    }
}
