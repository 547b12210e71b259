using System;
using Dratara.Infrastructure.Cctv.Common;

namespace Dratara.Infrastructure.Cctv.Milestone
{
    /// <summary>
    /// A camera of the management server, with the address of the recording server that keeps its images.
    /// </summary>
    public class MilestoneCameraChannel : ICameraChannel
    {
        public MilestoneCameraChannel(string id, string description, Uri recorderUri, bool ptzSupport)
        {
            Id = id;
            Description = description;
            RecorderUri = recorderUri;
            PtzSupport = ptzSupport;
        }

        public string Id { get; set; }

        public string Description { get; set; }

        public bool PtzSupport { get; set; }

        public Uri RecorderUri { get; }
    }
}
