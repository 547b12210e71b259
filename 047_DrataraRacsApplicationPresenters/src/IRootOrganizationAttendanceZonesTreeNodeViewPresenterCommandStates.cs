/*
 * Adds one command state, for assigning attendance zones, to the shared root command states.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootOrganizationAttendanceZonesTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Has a setter, so the command's state can be replaced by assignment.
        /// </summary>
        CommandState AssignAttendanceZonesCommandState { get; set; }
    }
}
