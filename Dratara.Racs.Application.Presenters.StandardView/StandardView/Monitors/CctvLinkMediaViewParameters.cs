using System;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// What the video player and the image gallery show: the recording of a video or image link around a moment
    /// (an event log entry's).
    /// </summary>
    public class CctvLinkMediaViewParameters
    {
        public CctvLinkMediaViewParameters(int linkId, DateTime moment)
        {
            LinkId = linkId;
            Moment = moment;
        }

        public int LinkId { get; }

        public DateTime Moment { get; }
    }
}
