/*
 * Declares the actions for a Kone access virtual controller node. One action runs configuration
 * synchronization and one runs initialization.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IKoneAccessVirtualControllerTreeNodeViewPresenterActions
        : ITreeNodeViewPresenterActions
    {
        /// <summary>
        /// Both this and InitializationCommand return a
        /// ConfigurationSynchronizationViewDialogResult.
        /// </summary>
        ConfigurationSynchronizationViewDialogResult SynchronizeConfigurationCommand();
        ConfigurationSynchronizationViewDialogResult InitializationCommand();
    }
}
