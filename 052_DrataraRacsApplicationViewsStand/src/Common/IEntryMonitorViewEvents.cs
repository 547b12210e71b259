using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines events of the entry monitor screen view.
    /// </summary>
    public interface IEntryMonitorViewEvents : IViewEvents
    {
        //----- Methods
        /// <summary>
        /// Raises test command.
        /// </summary>
        void OnTestCommand();
        /// <summary>
        /// Raises selected attendance zone change.
        /// </summary>
        void OnAttendanceZoneChanged();
        /// <summary>
        /// Raises device channel chosen event.
        /// </summary>
        void OnDeviceChannelChosen();
        /// <summary>
        /// Raises show image event.
        /// </summary>
        void OnShowUserImage();
        /// <summary>
        /// Raises on monitor entry points change.
        /// </summary>
        void OnMonitorEntryPointsChange();
        /// <summary>
        /// Raises on monitor exit points change.
        /// </summary>
        void OnMonitorExitPointsChange();
        /// <summary>
        /// Raises on change of display time (seconds).
        /// </summary>
        void OnDisplayTimeChange();
        /// <summary>
        /// Raises on force stop preview for reloading.
        /// </summary>
        void OnForceStopPreviewForReloading();
        /// <summary>
        /// Raises on remote authorization grant command.
        /// </summary>
        void OnRemoteAuthorizationGrantCommand();
        /// <summary>
        /// Raises on remote authorization deny command.
        /// </summary>
        void OnRemoteAuthorizationDenyCommand();
    }
}
