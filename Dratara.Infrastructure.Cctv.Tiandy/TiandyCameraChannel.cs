using Dratara.Infrastructure.Cctv.Common;

namespace Dratara.Infrastructure.Cctv.Tiandy
{
    /// <summary>
    /// Channel of a Tiandy device; its id is the device's channel number.
    /// </summary>
    public class TiandyCameraChannel : ICameraChannel
    {
        public TiandyCameraChannel(string id, string description, bool ptzSupport = false)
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
