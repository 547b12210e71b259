/*
 * Declares the actions for the key depositor terminals group node. The interface is partial, so
 * other declarations of it may add members.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public partial interface IKeyDepositorVirtualTerminalsTreeNodeViewPresenterActions
            : ITreeNodeViewPresenterActions
    {
        /// <summary>
        /// Sends the configuration dump command and returns a
        /// ConfigurationSynchronizationViewDialogResult.
        /// </summary>
        ConfigurationSynchronizationViewDialogResult SendConfigurationDumpCommand();
    }
}
