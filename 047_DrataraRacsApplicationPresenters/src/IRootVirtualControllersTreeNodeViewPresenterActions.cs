/*
 * Adds a configuration dump command that returns a synchronization dialog result, and a check of
 * whether the contained controllers support configuration dump.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootVirtualControllersTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
    {
        ConfigurationSynchronizationViewDialogResult SendConfigurationDumpCommand();

        bool IsContainsControllersConfigurationDumpSupported();
    }
}
