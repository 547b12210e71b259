using System;

namespace Dratara.Infrastructure.Cctv.Milestone
{
    /// <summary>
    /// One image a recording server sent: its JPEG bytes and the time it was taken.
    /// </summary>
    public class ImageInfo
    {
        public ImageInfo(byte[] data, DateTime time)
        {
            Data = data;
            Time = time;
        }

        public byte[] Data { get; }

        public DateTime Time { get; }
    }
}
