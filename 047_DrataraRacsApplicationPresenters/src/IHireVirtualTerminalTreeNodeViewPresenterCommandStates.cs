/*
 * Adds to the base command states one CommandState for the command that adds a virtual controller
 * function key.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IHireVirtualTerminalTreeNodeViewPresenterCommandStates
        : ITreeNodeViewPresenterCommandStates
    {
        CommandState AddVirtualControllerFunctionKeyCommandState { get; set; }
    }
}
