/*
 * Adds to the base command states one CommandState for the configuration dump command of the
 * terminals group.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IKeyDepositorVirtualTerminalsTreeNodeViewPresenterCommandStates
        : ITreeNodeViewPresenterCommandStates
    {
        CommandState DumpConfigurationDumpCommandState { get; set; }
    }
}
