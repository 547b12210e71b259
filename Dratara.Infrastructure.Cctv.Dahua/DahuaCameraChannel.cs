using Dratara.Infrastructure.Cctv.Common;

namespace Dratara.Infrastructure.Cctv.Dahua
{
    /// <summary>
    /// Channel of a Dahua device; its id is the device's channel number.
    /// </summary>
    public class DahuaCameraChannel : ICameraChannel
    {
        public DahuaCameraChannel(string id, string description, bool ptzSupport = false)
        {
            Id = id;
            Description = description;
            PtzSupport = ptzSupport;
        }

        public string Id { get; set; }

        public string Description { get; set; }

        public bool PtzSupport { get; set; }
    }
}
