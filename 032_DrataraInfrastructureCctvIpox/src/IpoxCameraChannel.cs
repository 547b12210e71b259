/*
 * Holds one camera channel's id, description and whether it has PTZ support, which defaults to
 * false unless the constructor is told otherwise.
 */
using Dratara.Infrastructure.Cctv.Common;

namespace Dratara.Infrastructure.Cctv.Ipox
{
    public class IpoxCameraChannel : ICameraChannel
    {
        public IpoxCameraChannel(string id, string description, bool ptzSupport = false)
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
