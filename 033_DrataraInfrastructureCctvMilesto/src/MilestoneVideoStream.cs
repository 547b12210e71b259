using System;
using System.Collections.Generic;

namespace Dratara.Infrastructure.Cctv.Milestone
{
    /// <summary>
    /// The frames of a time span downloaded from a recording server, in time order.
    /// </summary>
    public class MilestoneVideoStream : IDisposable
    {
        private readonly List<MilestoneVideoFrame> _videoFrames = new List<MilestoneVideoFrame>();

        public IEnumerable<MilestoneVideoFrame> VideoFrames => _videoFrames;

        public void Add(MilestoneVideoFrame videoFrame)
        {
            _videoFrames.Add(videoFrame);
        }

        public void Dispose()
        {
            _videoFrames.Clear();
        }
    }
}
