/*
 * Adds one settable AssignInputCommandState to the core root node command states for the door
 * function keys node.
 */
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessDoorFunctionKeysTreeNodeViewPresenterCommandStates : 
                            Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenterCommandStates
    {
       CommandState AssignInputCommandState { get; set; }
    }
}
