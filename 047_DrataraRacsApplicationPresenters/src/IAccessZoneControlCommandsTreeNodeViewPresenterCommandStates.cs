/*
 * Adds one settable CommandState, for assigning a control command, to the root node command
 * states.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessZoneControlCommandsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        CommandState AssignControlCommandCommandState { get; set; }
    }
}
