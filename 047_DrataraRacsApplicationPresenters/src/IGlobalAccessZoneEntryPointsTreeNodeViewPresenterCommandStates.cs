/*
 * Adds to the root command states one CommandState for the command that assigns an entry point.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IGlobalAccessZoneEntryPointsTreeNodeViewPresenterCommandStates
        : IRootTreeNodeViewPresenterCommandStates
    {
        CommandState AssignEntryPointCommandState { get; set; }
    }
}
