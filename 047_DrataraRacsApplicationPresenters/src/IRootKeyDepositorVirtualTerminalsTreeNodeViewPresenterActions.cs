/*
 * Adds to the root actions a configuration dump command that returns a synchronization dialog
 * result, and a check of whether the current controller is initialized.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootKeyDepositorVirtualTerminalsTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
    {
        ConfigurationSynchronizationViewDialogResult SendConfigurationDumpCommand();

        bool IsCurrentControllerInitialized();

    }
}
