/*
 * Adds to the root command states one CommandState for the command that assigns an exit point.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IGlobalAccessZoneExitPointsTreeNodeViewPresenterCommandStates
        : IRootTreeNodeViewPresenterCommandStates
    {
        CommandState AssignExitPointCommandState { get; set; }
    }
}
