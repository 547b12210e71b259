/*
 * Holds one camera channel's details as settable properties; the RTSP adapter creates a single
 * instance with id "1", no recorder URI and PTZ off by default.
 */
namespace Dratara.Infrastructure.Cctv.RtspCamera
{
    using System;
    using Common;

    public class RtspCameraChannel : ICameraChannel
    {
        public RtspCameraChannel(string id, string description, Uri recorderUri, bool ptzSupport=false)
        {
            Id = id;
            Description = description;
            RecorderUri = recorderUri;
            PtzSupport = ptzSupport;
        }

        public string Id { get; set; }

        public string Description { get; set; }

        public bool PtzSupport { get; set; }

        public Uri RecorderUri { get; set; }
    }
}
