/*
 * Edit view for previewing a device channel. It exposes a native window handle in
 * PlayWindowHandle, the selected channel, whether the main stream is chosen, and a nested
 * PtzControlView whose visibility the caller sets. FillChannels lists the channels with their
 * presets.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICctvDeviceChannelPreviewView : IEditView, ICctvDeviceChannelPreviewViewLocalizableElements
    {
        ICctvDeviceChannelPreviewViewEvents EventsHandler { get; set; }

        ICctvDevicePtzControlView PtzControlView { get; }

        void NotifyStartPreviewSuccess();

        void FillChannels(CctvDeviceChannelWithPreset currentChannelWithPreset, IList<CctvDeviceChannelWithPreset> deviceChannelsWithPresets);

        void SetNoVideoImage();

        void SetPtzControlViewVisible(bool visible);

        CctvDeviceChannelWithPreset SelectedChannel { get; }

        IntPtr PlayWindowHandle { get; }

        bool IsMainStreamSelected { get; }
    }
}
