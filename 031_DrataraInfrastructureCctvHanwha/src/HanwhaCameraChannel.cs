/*
 * Channel model deserialized from the device's `VideoSources` JSON, where the `Channel` and `Name`
 * keys fill `Id` and `Description`. `IsOnline` is true only when `State` is exactly "On"
 * (case-sensitive), and only those channels are kept by `GetChannelList`.
 */
using Newtonsoft.Json;
using Dratara.Infrastructure.Cctv.Common;

namespace Dratara.Infrastructure.Cctv.Hanwha
{
    /// <summary>
    /// Channel of Hanwha CCTV device
    /// </summary>
    public class HanwhaCameraChannel: ICameraChannel
    {
        public HanwhaCameraChannel(string id, string description, bool ptzSupport = false)
        {
            Id = id;
            Description = description;
            PtzSupport = ptzSupport;
        }

        [JsonProperty("Channel")]
        public string Id { get; set; }

        [JsonProperty("Name")]
        public string Description { get; set; }

        public bool PtzSupport { get; set; }

        public string State { get; set; }

        [JsonIgnore]
        public bool IsOnline {
            get
            {
                return State == "On";
            } }
    }
}
