/*
 * Describes a PTZ control panel for one camera channel. It is filled with presets, preset tours
 * and a device/channel caption, and it reports each PTZ action as a single OnPtzCommand call
 * through EventsHandler. Its label texts are set through the localizable interface.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICctvDevicePtzControlView : IView, ICommandSource, ICctvDevicePtzControlViewLocalizableElements
    {
        ICctvDevicePtzControlViewEvents EventsHandler { get; set; }

        void FillPtzPresets(IList<CctvDeviceChannelPreset> presets);

        void FillPtzPresetTours(IList<CctvDeviceChannelPresetTour> cruises);

        void SetChannelName(string deviceName, string channelName);
    }

    public interface ICctvDevicePtzControlViewEvents : IViewEvents
    {
        /// <summary>
        /// channelObjectId is optional, so a caller can send just a command code and a speed, which
        /// are passed as raw ints.
        /// </summary>
        void OnPtzCommand(int ptzCommandCode, int ptzSpeed, string channelObjectId = "");
    }

    public interface ICctvDevicePtzControlViewLocalizableElements
    {
        string PtzSpeedLabelText { set; }

        string ZoomLabelText { set; }

        string FocusLabelText { set; }

        string IrisLabelText { set; }

        string CruisesTabCaption { set; }

        string PresetsTabCaption { set; }
    }
}
