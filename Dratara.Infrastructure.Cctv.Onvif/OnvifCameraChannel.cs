using Dratara.Infrastructure.Cctv.Common;

namespace Dratara.Infrastructure.Cctv.Onvif
{
    /// <summary>
    /// A video source of an ONVIF device, with its media profiles: the first is the main stream, the next the sub stream.
    /// </summary>
    public class OnvifCameraChannel : ICameraChannel
    {
        public OnvifCameraChannel(string id, string description, string[] profileTokens, bool ptzSupport)
        {
            Id = id;
            Description = description;
            ProfileTokens = profileTokens;
            PtzSupport = ptzSupport;
        }

        public string Id { get; set; }

        public string Description { get; set; }

        public bool PtzSupport { get; set; }

        public string[] ProfileTokens { get; }

        public string ProfileToken(bool useMainStream)
        {
            return useMainStream || ProfileTokens.Length < 2 ? ProfileTokens[0] : ProfileTokens[1];
        }
    }
}
