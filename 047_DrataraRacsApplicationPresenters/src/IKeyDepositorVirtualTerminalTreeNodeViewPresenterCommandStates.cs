/*
 * Adds to the base command states two CommandState values: one for the configuration dump and one
 * for setting the clock.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IKeyDepositorVirtualTerminalTreeNodeViewPresenterCommandStates
        : ITreeNodeViewPresenterCommandStates
    {
        CommandState ConfigurationDumpCommandState { get; set; }
        CommandState SetClockCommandState { get; set; }
    }
}
