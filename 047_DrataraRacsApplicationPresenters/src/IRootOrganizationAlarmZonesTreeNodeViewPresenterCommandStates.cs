/*
 * Adds one settable state for the alarm zone assigning command to the root command states.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView 
{
    public interface IRootOrganizationAlarmZonesTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {      
        CommandState AssignAlarmZonesCommandState { get; set; }
    }
}
