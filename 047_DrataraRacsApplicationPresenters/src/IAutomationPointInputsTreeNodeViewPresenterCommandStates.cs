/*
 * Extends the root node command states with one settable state, which tracks the command for
 * assigning an input.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAutomationPointInputsTreeNodeViewPresenterCommandStates : Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenterCommandStates
    {
        Dratara.Application.Commands.CommandState AssignInputCommandState { get; set; }
    }
}
