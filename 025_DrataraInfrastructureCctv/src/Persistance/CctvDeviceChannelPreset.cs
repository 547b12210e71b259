namespace Dratara.Infrastructure.Cctv.Persistance
{
    /// <summary>
    /// A PTZ preset of a channel, known by the preset id its driver gives it.
    /// </summary>
    public class CctvDeviceChannelPreset : CctvEntityBase
    {
        public int CctvDeviceChannelID { get; set; }

        public string PresetID { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The preset's name as the device reports it.
        /// </summary>
        public string PresetName { get; set; }

        public string Description { get; set; }

        public byte State { get; set; }

        public byte SynchronizationState { get; set; }
    }
}
