namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Edits the channel of that id of the CCTV device of that id.
    /// </summary>
    public class CctvDeviceChannelEditViewParameters
    {
        public CctvDeviceChannelEditViewParameters(int deviceId, string channelId)
        {
            DeviceId = deviceId;
            ChannelId = channelId;
        }

        public int DeviceId { get; }

        public string ChannelId { get; }
    }
}
