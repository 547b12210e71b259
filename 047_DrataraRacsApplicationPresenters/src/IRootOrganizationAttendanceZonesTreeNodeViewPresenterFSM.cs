/*
 * Adds one state for assigning attendance zones to the shared root tree node state machine.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Commands.FSM;
using Dratara.Racs.Domain.MainModule.BusinessObjectModel;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootOrganizationAttendanceZonesTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// Get-only, so callers can read this state but cannot replace it.
        /// </summary>
        IRootTreeNodeViewState StateAssigningAttendanceZones { get; }
    }
}
