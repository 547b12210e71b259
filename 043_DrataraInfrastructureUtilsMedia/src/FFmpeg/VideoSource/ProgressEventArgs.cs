namespace Dratara.Infrastructure.Utils.Media.FFmpeg.VideoSource
{
    using System;

    /// <summary>
    /// Progress of a recording: the seconds done out of the seconds asked for.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(int progress, int progressTotal)
        {
            Progress = progress;
            ProgressTotal = progressTotal;
        }

        public int Progress { get; }

        public int ProgressTotal { get; }
    }
}
