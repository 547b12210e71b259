/*
 * Adds one settable assign-output CommandState to the root and base command states for the outputs
 * node.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IVirtualTerminalOutputsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates, IBaseTreeNodeViewPresenterCommandStates
    {
        Dratara.Application.Commands.CommandState AssignOutputCommandState { get; set; }

    }
}
