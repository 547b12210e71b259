/*
 * Adds one settable state for the internal point assigning command to the root command states.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView 
{
    public interface IGlobalAccessZoneInternalPointsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {      
        CommandState AssignInternalPointCommandState { get; set; }
    }
}
