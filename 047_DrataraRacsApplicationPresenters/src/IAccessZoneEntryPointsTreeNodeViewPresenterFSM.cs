/*
 * Extends the root node state machine with one read-only state for assigning entry access points.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessZoneEntryPointsTreeNodeViewPresenterFSM: IRootTreeNodeViewPresenterFSM
    {
        IRootTreeNodeViewState StateAssigningEntryAccessPoints { get; }
    }
}
