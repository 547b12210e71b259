using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported video link's values onto a new video link.
    /// </summary>
    public class VideoLinkMapper : DataMapper<VideoLinkData, VideoLink>, IVideoLinkMapper
    {
    }
}
