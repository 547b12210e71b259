/*
 * Lists the entry monitor's user-action callbacks, none of which take arguments, so handlers read
 * state such as SelectedChannel or DisplayTime from the view.
 */
using System.Threading.Tasks;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEntryMonitorViewEvents : IViewEvents
    {
        void OnTestCommand();

        void OnAttendanceZoneChanged();

        void OnDeviceChannelChosen();

        void OnDeviceChannelPresetChosen();

        void OnShowUserImage();

        void OnMonitorEntryPointsChange();

        void OnMonitorExitPointsChange();

        void OnDisplayTimeChange();

        void OnForceStopPreviewForReloading();

        void OnRemoteAuthorizationGrantCommand();

        void OnRemoteAuthorizationDenyCommand();

        /// <summary>
        /// This is the only callback here that returns a Task, so its work can be awaited.
        /// </summary>
        Task OnFactorChangeStatusCommand();

        void OnPausePlayCommand();
    }
}
