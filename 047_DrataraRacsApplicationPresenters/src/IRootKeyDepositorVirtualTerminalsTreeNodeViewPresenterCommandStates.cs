/*
 * Adds a configuration dump command state to the root command states of the key-depositor node.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootKeyDepositorVirtualTerminalsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        CommandState DumpConfigurationDumpCommandState { get; set; }
    }
}
