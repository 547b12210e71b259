/*
 * Adds one settable state for the automation point assigning command to the root command states.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView 
{
    public interface IRootOrganizationAutomationPointsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {      
        CommandState AssignAccessAutomationPointsCommandState { get; set; }
    }
}
