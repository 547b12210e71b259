/*
 * Extends the root node command states with one settable state, which tracks the command for
 * assigning a function key.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAutomationPointFunctionKeysTreeNodeViewPresenterCommandStates : Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenterCommandStates
    {
        Dratara.Application.Commands.CommandState AssignFunctionKeyCommandState { get; set; }
    }
}
