/*
 * Extends the root node command states with one settable state, which tracks the command for
 * assigning an output.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAutomationPointOutputsTreeNodeViewPresenterCommandStates : Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenterCommandStates
    {
        Dratara.Application.Commands.CommandState AssignOutputCommandState { get; set; }
    }
}
