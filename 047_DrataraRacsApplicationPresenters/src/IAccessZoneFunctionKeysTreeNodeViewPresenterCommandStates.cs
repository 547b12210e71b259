/*
 * Adds one settable CommandState, named AssignInputCommandState, to the root node command states
 * of the function keys node.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessZoneFunctionKeysTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        CommandState AssignInputCommandState { get; set; }
    }
}
