namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// A camera channel with the preset the preview turns it to.
    /// </summary>
    public class CctvDeviceChannelWithPreset
    {
        public Dratara.Infrastructure.Cctv.Persistance.CctvDeviceChannelViewInfo Channel { get; set; }

        /// <summary>The preset the channel is turned to, or null.</summary>
        public string PresetID { get; set; }

        public override string ToString()
        {
            return Channel == null ? string.Empty : Channel.DeviceName + " - " + Channel.ChannelDescription;
        }
    }
}
