/*
 * Adds one settable assign-input CommandState to the root and base command states for the inputs
 * node.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IVirtualTerminalInputsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates, IBaseTreeNodeViewPresenterCommandStates
    {
        Dratara.Application.Commands.CommandState AssignInputCommandState { get; set; }

    }
}
