using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a video link as imported into the object the importer stores.
    /// </summary>
    public interface IVideoLinkMapper
    {
        VideoLink Map(VideoLinkData videoLinkData);
    }
}
