/*
 * Lists what an access-controller tree-node presenter offers its states. It provides modal views
 * for initialization, configuration synchronization, clock, communication key, license, firmware
 * and hardware resources, along with a controller restart. It also checks whether the current
 * controller is initialized or enabled, toggles a flag, asks yes/no confirmations for service mode
 * and device discovery, and pairs Show and Log calls for restart and initialization outcomes.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public interface IAccessControllerTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        #region Public Methods

        StandardDialogResult ShowControllerInitializationDialogView();
        ConfigurationSynchronizationViewDialogResult ShowConfigurationSynchronizationDialogView();
        OperationResult ShowSetControllerClockView();
        OperationResult RestartController();
        OperationResult ShowSetControllerCommunicationKeyView();
        OperationResult ShowSetControllerLicenseView();
        OperationResult ShowUpdateFirmwareView();
        bool IsCurrentControllerInitialized();
        /// <summary>
        /// Each restart and initialization outcome has separate Show and Log members, and restarts
        /// also have operator-activity logging, so a caller invokes user feedback and logging
        /// independently.
        /// </summary>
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
        bool IsCurrentControllerEnable();
        void DisableClearDynamicDataFlag();
        void EnableClearDynamicDataFlag();
        bool ShowSwitchControllerToServiceModeQueryConfirmation();
        void ShowControllerHardwareResourcesConfigurationView();
        bool ShowDiscoveryControllerDevicesQueryConfirmation();

        #endregion Public Methods
    }
}
