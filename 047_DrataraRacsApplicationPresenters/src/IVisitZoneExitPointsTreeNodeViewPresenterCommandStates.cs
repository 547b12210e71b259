/*
 * Adds one settable CommandState, AssignExitPointCommandState, to the root-node command-state
 * contract.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IVisitZoneExitPointsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        CommandState AssignExitPointCommandState { get; set; }
        
    }
}
