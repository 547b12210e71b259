/*
 * Extends the root and base command states with one settable CommandState for the assign input
 * command of the function keys node.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IVirtualTerminalFunctionKeysTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates, IBaseTreeNodeViewPresenterCommandStates
    {
        Dratara.Application.Commands.CommandState AssignInputCommandState { get; set; }

    }
}
