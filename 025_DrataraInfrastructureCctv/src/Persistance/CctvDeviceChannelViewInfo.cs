using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Infrastructure.Cctv.Persistance
{
    /// <summary>
    /// A device's channel as the camera monitors list it: which device and channel, whether the
    /// device answers, and whether the channel is playing in a view.
    /// </summary>
    public class CctvDeviceChannelViewInfo
    {
        public CctvDevice Device { get; set; }

        public string ChannelId { get; set; }

        public string ChannelDescription { get; set; }

        /// <summary>The channel as the entry monitor's camera choice names it: device and channel, as a channel's view is captioned.</summary>
        public string DisplayName => DeviceName + " - " + ChannelDescription;

        public string DeviceName
        {
            get { return Device?.Name; }
        }

        /// <summary>
        /// The group caption of the device's channels: its name and address.
        /// </summary>
        public string DeviceNameAndAddress
        {
            get { return Device == null ? null : "{0} ({1})".FormatWith(Device.Name, Device.Address); }
        }

        public bool IsDeviceAlive { get; set; }

        public bool IsCurrentlyUsed { get; set; }

        public bool Visible { get; set; }

        public bool UseMainStream { get; set; }
    }
}
