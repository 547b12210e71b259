namespace Dratara.Infrastructure.Cctv.Persistance
{
    /// <summary>
    /// A PTZ preset tour of a channel, known by the tour id its driver gives it.
    /// </summary>
    public class CctvDeviceChannelPresetTour : CctvEntityBase
    {
        public int CctvDeviceChannelID { get; set; }

        public string PresetTourID { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The tour's name as the device reports it.
        /// </summary>
        public string PresetTourName { get; set; }

        public string Description { get; set; }

        public byte State { get; set; }

        public byte SynchronizationState { get; set; }
    }
}
