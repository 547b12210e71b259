/*
 * Lists the operations the virtual-controller node's states call: running restart, export and
 * initialization, showing and logging their outcomes, and checking support and permission to
 * decide which commands are visible.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public interface IVirtualControllerTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        /// <summary>
        /// The restarting state switches on the Success, Canceled or Error result, and any other
        /// value throws there.
        /// </summary>
        OperationResult RestartController();

        bool IsCurrentControllerInitialized();

        void ShowRestartingSuccess();

        void LogRestartingSuccess();

        void ShowRestartingError();

        void LogRestartingError();

        void ShowInitializingSuccess();

        void LogInitializingSuccess();

        void ShowInitializingError();

        void LogInitializingError();

        void LogOperatorActivityRestartControllerSuccess();

        void LogOperatorActivityRestartControllerError();

        OperationResult ExportWaitingEvents();

        void ShowExportingWaitingEventsSuccess();

        void ShowExportingWaitingEventsError();

        void LogExportingWaitingEventsError();

        void TryStopVirtualController();

        ConfigurationSynchronizationViewDialogResult SynchronizeConfigurationCommand();

        /// <summary>
        /// Used together with the permission check below; the dump command is enabled only when
        /// both return true, and is hidden otherwise.
        /// </summary>
        bool SelectedVirtualControllerSupportConfigurationSynchronization();


        bool HasOperatorPermissionToSynchronizeSelectedVirtualController();
        
        /// <summary>
        /// Checked before the export permission: false hides the export command, while a missing
        /// permission only disables it.
        /// </summary>
        bool SelectedVirtualControllerSupportExportWaitingEvents();

        bool HasOperatorPermissionToExportWaitingEventsSelectedVirtualController();

        void SetConfigurationSynchronizationIcon();

        StandardDialogResult ShowControllerInitializationDialogView();

        bool SelectedVirtualControllerSupportInitialization();

        bool HasOperatorPermissionToInitializeSelectedVirtualController();

        void SetInitializationIcon();

    }
}
