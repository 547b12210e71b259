namespace Dratara.Infrastructure.Cctv.Persistance
{
    /// <summary>
    /// Pictures to take from a channel of a CCTV device when an event of the linked object is
    /// logged: how many, how far apart and how long before the event.
    /// </summary>
    public class ImageLink : CctvEntityBase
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

        public int ImageCount { get; set; }

        public int IntervalBetweenImages { get; set; }

        public int BackOffset { get; set; }

        public byte State { get; set; }

        public byte ConcurrencyState { get; set; }

        public ImageLink Clone()
        {
            return CloneEntity<ImageLink>();
        }
    }
}
