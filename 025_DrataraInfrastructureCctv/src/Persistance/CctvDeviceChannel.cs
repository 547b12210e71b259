namespace Dratara.Infrastructure.Cctv.Persistance
{
    /// <summary>
    /// A channel (camera input) of a CCTV device, known by the channel id its driver gives it.
    /// A channel the device no longer reports stays stored and is marked <see cref="Missed"/>.
    /// </summary>
    public class CctvDeviceChannel : CctvEntityBase
    {
        public int CctvDeviceID { get; set; }

        /// <summary>
        /// The driver's id of the channel.
        /// </summary>
        public string ChannelID { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The channel's name as the device reports it.
        /// </summary>
        public string ChannelName { get; set; }

        public string Description { get; set; }

        public bool PtzSupport { get; set; }

        public bool Missed { get; set; }

        /// <summary>
        /// The row's state in a list (e.g. deleted by another user).
        /// </summary>
        public byte State { get; set; }

        public byte SynchronizationState { get; set; }
    }
}
