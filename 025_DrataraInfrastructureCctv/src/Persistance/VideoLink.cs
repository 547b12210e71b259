namespace Dratara.Infrastructure.Cctv.Persistance
{
    /// <summary>
    /// The recording of a channel of a CCTV device to show for an event of the linked object:
    /// from <see cref="BackOffset"/> before to <see cref="ForwardOffset"/> after it, turning the
    /// camera to a preset first when one is given.
    /// </summary>
    public class VideoLink : CctvEntityBase
    {
        public string Name { get; set; }

        /// <summary>
        /// The system object code of the linked object's kind.
        /// </summary>
        public short ObjectType { get; set; }

        public int ObjectID { get; set; }

        public int DeviceID { get; set; }

        /// <summary>
        /// The channel id of the device's channel.
        /// </summary>
        public string DeviceChannel { get; set; }

        public string DeviceChannelDescription { get; set; }

        public int BackOffset { get; set; }

        public int ForwardOffset { get; set; }

        public string PresetID { get; set; }

        public byte State { get; set; }

        public byte ConcurrencyState { get; set; }

        public VideoLink Clone()
        {
            return CloneEntity<VideoLink>();
        }
    }
}
