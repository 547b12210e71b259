/*
 * Extends the root state machine with a get-only state for assigning alarm zones.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView 
{
    public interface IRootOrganizationAlarmZonesTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
        IRootTreeNodeViewState StateAssigningAlarmZones { get; }
    }
}
