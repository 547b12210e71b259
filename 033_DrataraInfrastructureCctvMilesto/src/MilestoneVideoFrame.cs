using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.Cctv.Milestone
{
    /// <summary>
    /// One frame of a downloaded video: a JPEG picture and its time.
    /// </summary>
    public class MilestoneVideoFrame
    {
        public MilestoneVideoFrame(byte[] videoBytes, DateTime time)
        {
            VideoBytes = videoBytes;
            Time = time;
        }

        public IEnumerable<byte> VideoBytes { get; }

        public DateTime Time { get; }
    }
}
