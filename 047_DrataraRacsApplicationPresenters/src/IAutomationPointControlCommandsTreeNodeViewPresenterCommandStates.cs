/*
 * Extends the root node command states with one settable state, which tracks the command for
 * assigning a control command.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAutomationPointControlCommandsTreeNodeViewPresenterCommandStates : Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenterCommandStates
    {
        Dratara.Application.Commands.CommandState AssignControlCommandCommandState { get; set; }
    }
}
