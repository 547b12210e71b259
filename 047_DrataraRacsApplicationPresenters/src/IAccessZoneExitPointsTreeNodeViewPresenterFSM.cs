/*
 * Extends the root node state machine with one read-only state for assigning exit access points.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessZoneExitPointsTreeNodeViewPresenterFSM: IRootTreeNodeViewPresenterFSM
    {
        IRootTreeNodeViewState StateAssigningExitAccessPoints { get; }
    }
}
